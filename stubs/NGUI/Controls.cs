// Stands in for the NGUI toolkit's controls (UIScrollView, UIGrid, UIWrapContent, UIButton, UIToggle, UIInput,
// UIProgressBar, UISlider, UIPlaySound): they keep their state and lay out their children; nothing is drawn.
using System.Collections.Generic;
using UnityEngine;

public class UIScrollView : MonoBehaviour
{
	public enum Movement { Horizontal, Vertical, Unrestricted }

	public Movement movement = Movement.Horizontal;
	internal Vector3 start; // where the view was laid out; the panel's view stays there while the content moves

	public bool canMoveHorizontally { get { return movement != Movement.Vertical; } }
	public bool canMoveVertically { get { return movement != Movement.Horizontal; } }

	void Awake() { start = transform.localPosition; }

	public void MoveRelative(Vector3 relative) { transform.localPosition += relative; }

	// Brings the content's top left corner to the view's top left corner.
	public void ResetPosition()
	{
		Vector3 min, max;
		if (!Bounds(out min, out max)) { transform.localPosition = start; return; }
		Vector3 view = start - transform.localPosition, size = ViewSize(), shift = Vector3.zero;
		if (canMoveHorizontally) shift.x = min.x - (view.x - size.x * 0.5f);
		if (canMoveVertically) shift.y = max.y - (view.y + size.y * 0.5f);
		MoveRelative(shift * -1f);
	}

	// Moves the content back (at once) so that it covers the view (content smaller than the view keeps to its top left corner);
	// true when it had to move.
	public bool RestrictWithinBounds(bool instant, bool horizontal, bool vertical)
	{
		Vector3 min, max;
		if (!Bounds(out min, out max)) return false;
		Vector3 view = start - transform.localPosition, size = ViewSize(), shift = Vector3.zero;
		if (horizontal) shift.x = Fit(min.x, max.x, view.x - size.x * 0.5f, view.x + size.x * 0.5f, true);
		if (vertical) shift.y = Fit(min.y, max.y, view.y - size.y * 0.5f, view.y + size.y * 0.5f, false);
		if (shift == Vector3.zero) return false;
		MoveRelative(shift * -1f);
		return true;
	}

	// The panel's view (the screen when the scroll view has no panel).
	internal Vector3 ViewSize()
	{
		UIPanel panel = GetComponent<UIPanel>();
		return panel != null ? new Vector3(panel.width, panel.height, 0f) : new Vector3(Screen.width, Screen.height, 0f);
	}

	static float Fit(float min, float max, float viewMin, float viewMax, bool fromMin)
	{
		if (max - min < viewMax - viewMin) return fromMin ? min - viewMin : max - viewMax;
		if (viewMin < min) return min - viewMin;
		if (viewMax > max) return max - viewMax;
		return 0f;
	}

	// The rectangle the active widgets below the scroll view take, in its own space.
	bool Bounds(out Vector3 min, out Vector3 max)
	{
		min = max = Vector3.zero;
		bool any = false;
		foreach (UIWidget widget in GetComponentsInChildren<UIWidget>())
		{
			Vector3 p = Vector3.zero, s = Vector3.one;
			for (Transform t = widget.transform; t != null && t != transform; t = t.parent)
			{
				Vector3 k = t.localScale;
				p = t.localPosition + new Vector3(k.x * p.x, k.y * p.y, k.z * p.z);
				s = new Vector3(k.x * s.x, k.y * s.y, k.z * s.z);
			}
			int col = (int)widget.pivot % 3, row = (int)widget.pivot / 3; // 0: left/top, 1: centre, 2: right/bottom
			float x0 = p.x - widget.width * s.x * col * 0.5f, y1 = p.y + widget.height * s.y * row * 0.5f;
			Vector3 lo = new Vector3(x0, y1 - widget.height * s.y, 0f), hi = new Vector3(x0 + widget.width * s.x, y1, 0f);
			if (!any) { min = lo; max = hi; any = true; continue; }
			min = new Vector3(Mathf.Min(min.x, lo.x), Mathf.Min(min.y, lo.y), 0f);
			max = new Vector3(Mathf.Max(max.x, hi.x), Mathf.Max(max.y, hi.y), 0f);
		}
		return any;
	}
}

public class UIGrid : MonoBehaviour
{
	public enum Arrangement { Horizontal, Vertical }

	public Arrangement arrangement = Arrangement.Horizontal;
	public int maxPerLine = 0;
	public float cellWidth = 200f;
	public float cellHeight = 200f;
	public bool hideInactive = true;

	void Start() { Reposition(); }

	// Lays the (active) children out in their order: cellWidth apart along a line, lines cellHeight apart downwards,
	// maxPerLine to a line (0: all on one line); Vertical swaps the two directions.
	public void Reposition()
	{
		int i = 0;
		foreach (Transform t in transform)
		{
			if (hideInactive && !t.gameObject.activeSelf) continue;
			int line = maxPerLine > 0 ? i / maxPerLine : 0, place = maxPerLine > 0 ? i % maxPerLine : i;
			float z = t.localPosition.z;
			t.localPosition = arrangement == Arrangement.Horizontal
				? new Vector3(cellWidth * place, -cellHeight * line, z)
				: new Vector3(cellWidth * line, -cellHeight * place, z);
			i++;
		}
	}
}

public class UIWrapContent : MonoBehaviour
{
	public int itemSize = 100;

	UIScrollView mScroll;
	int mFirst = -1;

	void Start()
	{
		for (Transform t = transform.parent; t != null && mScroll == null; t = t.parent) mScroll = t.GetComponent<UIScrollView>();
		WrapContent();
	}

	void Update()
	{
		if (First() != mFirst) WrapContent();
	}

	// Lays the children out itemSize apart from the first item in the scroll view's view (along its movement)
	// and hands each child the index of the item it now shows.
	public virtual void WrapContent()
	{
		mFirst = First();
		bool horizontal = mScroll == null || mScroll.canMoveHorizontally;
		for (int i = 0; i < transform.childCount; i++)
		{
			Transform t = transform.GetChild(i);
			int index = mFirst + i;
			t.localPosition = horizontal ? new Vector3(itemSize * index, 0f, 0f) : new Vector3(0f, -itemSize * index, 0f);
			UpdateItem(t, index);
		}
	}

	protected virtual void UpdateItem(Transform item, int index) { }

	int First()
	{
		if (mScroll == null || itemSize <= 0) return 0;
		// The view's first edge (left, or top) where this object's items lie; item i is centred at i * itemSize.
		Vector3 view = mScroll.start - mScroll.transform.localPosition - transform.localPosition, size = mScroll.ViewSize();
		float edge = mScroll.canMoveHorizontally ? view.x - size.x * 0.5f : -(view.y + size.y * 0.5f);
		return Mathf.Max(0, Mathf.FloorToInt((edge + itemSize * 0.5f) / itemSize));
	}
}

public class UIButton : MonoBehaviour
{
	[SerializeField] bool mIsEnabled = true;
	[SerializeField] string mNormalSprite = "";

	// A disabled button takes no touch: its collider is turned off.
	public bool isEnabled
	{
		get { return enabled && mIsEnabled; }
		set
		{
			mIsEnabled = value;
			Collider c = GetComponent<Collider>();
			if (c != null) c.enabled = value;
		}
	}

	// The sprite the button shows when it is neither pressed nor disabled.
	public string normalSprite
	{
		get { return mNormalSprite; }
		set
		{
			mNormalSprite = value;
			UISprite sprite = GetComponent<UISprite>();
			if (sprite != null && mIsEnabled) sprite.spriteName = value;
		}
	}
}

public class UIToggle : MonoBehaviour
{
	static readonly List<UIToggle> active = new List<UIToggle>();

	public int group = 0; // toggles of one group (not 0) are exclusive: turning one on turns the others off
	public bool startsActive = false;
	public List<EventDelegate> onChange = new List<EventDelegate>(); // called when the value changes
	bool mIsActive;
	bool mStarted;

	void OnEnable() { active.Add(this); }
	void OnDisable() { active.Remove(this); }

	void Start()
	{
		if (mStarted) return;
		mStarted = true;
		mIsActive = !startsActive;
		Set(startsActive);
	}

	// Before Start, the value is the state it starts in.
	public bool value
	{
		get { return mStarted ? mIsActive : startsActive; }
		set { if (mStarted) Set(value); else startsActive = value; }
	}

	public void Set(bool state)
	{
		if (!mStarted) { startsActive = state; return; }
		if (mIsActive == state) return;
		mIsActive = state;
		if (state && group != 0)
			foreach (UIToggle t in active.ToArray())
				if (t != this && t.group == group) t.Set(false);
		EventDelegate.Execute(onChange);
	}

	// A touch flips it; a toggle of a group stays on when touched again.
	void OnClick()
	{
		if (enabled && (group == 0 || !value)) value = !value;
	}
}

public class UIInput : MonoBehaviour
{
	[SerializeField] string mValue = "";
	public string defaultText = ""; // shown while the value is empty

	public string value { get { return mValue; } set { mValue = value ?? ""; } }
}

public class UIProgressBar : MonoBehaviour
{
	[SerializeField] float mValue = 1f;

	public float value { get { return mValue; } set { mValue = Mathf.Clamp01(value); } }
}

public class UISlider : UIProgressBar { }

public class UIPlaySound : MonoBehaviour
{
	public AudioClip audioClip;
	public float volume = 1f;

	public void Play()
	{
		if (audioClip == null || !enabled) return;
		AudioSource source = GetComponent<AudioSource>();
		if (source == null) source = gameObject.AddComponent<AudioSource>();
		source.volume = volume;
		source.PlayOneShot(audioClip);
	}
}
