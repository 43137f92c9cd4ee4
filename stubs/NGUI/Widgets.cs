// Stands in for the NGUI toolkit's widgets and panels (UIRect, UIWidget, UILabel, UISprite, UITexture, UIAtlas,
// UIPanel, UIRoot, UICamera): they keep their state (text, sprite name, size, colour, alpha, depth); nothing is drawn.
using System.Text.RegularExpressions;
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
	public abstract float alpha { get; set; }
}

public class UIWidget : UIRect
{
	public enum Pivot { TopLeft, Top, TopRight, Left, Center, Right, BottomLeft, Bottom, BottomRight }

	[SerializeField] protected Color mColor = Color.white;
	[SerializeField] protected Pivot mPivot = Pivot.Center;
	[SerializeField] protected int mWidth = 100;
	[SerializeField] protected int mHeight = 100;
	[SerializeField] protected int mDepth = 0;

	public Color color { get { return mColor; } set { mColor = value; } }
	public override float alpha { get { return mColor.a; } set { mColor.a = Mathf.Clamp01(value); } }
	public Pivot pivot { get { return mPivot; } set { mPivot = value; } }
	public int depth { get { return mDepth; } set { mDepth = value; } }
	public int width { get { return mWidth; } set { mWidth = Mathf.Max(value, 2); } }
	public int height { get { return mHeight; } set { mHeight = Mathf.Max(value, 2); } }
	public Vector2 localSize { get { return new Vector2(mWidth, mHeight); } }

	// Snaps the widget to whole pixels.
	public virtual void MakePixelPerfect()
	{
		Vector3 p = transform.localPosition;
		transform.localPosition = new Vector3(Mathf.Floor(p.x + 0.5f), Mathf.Floor(p.y + 0.5f), p.z);
	}
}

public class UIBasicSprite : UIWidget
{
	[SerializeField] protected float mFillAmount = 1f;
	[SerializeField] protected bool mInvert = false;

	public float fillAmount { get { return mFillAmount; } set { mFillAmount = Mathf.Clamp01(value); } }
	public bool invert { get { return mInvert; } set { mInvert = value; } }
}

public class UISprite : UIBasicSprite
{
	[SerializeField] string mSpriteName = "";
	UIAtlas mAtlas; // not a serialized field, so no placeholder atlas is made for it

	public string spriteName { get { return mSpriteName; } set { mSpriteName = value; } }
	public UIAtlas atlas { get { return mAtlas; } set { mAtlas = value; } }
}

public class UITexture : UIBasicSprite
{
	[SerializeField] Texture mTexture;

	public Texture mainTexture { get { return mTexture; } set { mTexture = value; } }
}

// An atlas prefab's component; the sprites themselves are art and are not held.
public class UIAtlas : MonoBehaviour { }

public class UILabel : UIWidget
{
	public enum Overflow { ShrinkContent, ClampContent, ResizeFreely, ResizeHeight }

	[SerializeField] string mText = "";
	[SerializeField] int mFontSize = 16;
	[SerializeField] Overflow mOverflow = Overflow.ShrinkContent;

	// Colour and style markup ([ff0000], [-], [b], [/url] ...) takes no room when printed.
	static readonly Regex markup = new Regex(@"\[(?:[0-9a-fA-F]{6}(?:[0-9a-fA-F]{2})?|-|/?[bisuc]|/?su[bp]|/?url[^\]]*)\]");

	public string text { get { return mText; } set { mText = value ?? ""; Fit(); } }
	public int fontSize { get { return mFontSize; } set { mFontSize = value; Fit(); } }
	public Overflow overflowMethod { get { return mOverflow; } set { mOverflow = value; Fit(); } }

	// An estimate from the text: a wide (CJK) character takes fontSize, any other half of it; a line is fontSize high.
	// Only ResizeFreely keeps lines whole; the other methods wrap them at the label's width.
	public Vector2 printedSize
	{
		get
		{
			if (mText.Length == 0) return Vector2.zero;
			float w = 0f, lines = 0f;
			foreach (string line in markup.Replace(mText, "").Split('\n'))
			{
				float lw = 0f;
				foreach (char c in line) lw += c >= '\u1100' ? mFontSize : mFontSize * 0.5f;
				if (mOverflow != Overflow.ResizeFreely && lw > mWidth)
				{
					lines += Mathf.CeilToInt(lw / mWidth);
					lw = mWidth;
				}
				else lines += 1f;
				w = Mathf.Max(w, lw);
			}
			return new Vector2(w, lines * mFontSize);
		}
	}

	public override void MakePixelPerfect()
	{
		base.MakePixelPerfect();
		Fit();
	}

	// ResizeFreely labels take the size of their text, ResizeHeight labels its height.
	void Fit()
	{
		if (mOverflow != Overflow.ResizeFreely && mOverflow != Overflow.ResizeHeight) return;
		Vector2 size = printedSize;
		if (mOverflow == Overflow.ResizeFreely) width = Mathf.CeilToInt(size.x);
		height = Mathf.CeilToInt(size.y);
	}
}

public class UIPanel : UIRect
{
	public enum RenderQueue { Automatic, StartAt, Explicit }

	public RenderQueue renderQueue = RenderQueue.Automatic;
	public int startingRenderQueue = 3000;
	[SerializeField] int mDepth = 0;
	[SerializeField] float mAlpha = 1f;
	// The clipped view; zero means the panel does not clip and shows the whole screen.
	public Vector2 clipSize = Vector2.zero;

	public int depth { get { return mDepth; } set { mDepth = value; } }
	public override float alpha { get { return mAlpha; } set { mAlpha = Mathf.Clamp01(value); } }
	public float width { get { return clipSize.x > 0f ? clipSize.x : Screen.width; } }
	public float height { get { return clipSize.y > 0f ? clipSize.y : Screen.height; } }
}

public class UIRoot : MonoBehaviour { }

public class UICamera : MonoBehaviour
{
	// The camera that draws the UI: the one carrying the first active UICamera.
	public static Camera mainCamera
	{
		get
		{
			UICamera ui = (UICamera)Object.FindObjectOfType(typeof(UICamera));
			return ui == null ? null : ui.GetComponent<Camera>();
		}
	}
}
