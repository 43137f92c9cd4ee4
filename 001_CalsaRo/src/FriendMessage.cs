/*
 * Shows a speech bubble above one randomly chosen friend picture at a time. Every half second,
 * when no bubble is up, Show takes a random entry from FriendPicture's shared visible list,
 * removes it and puts it on cooldown, picks one of three speech strings for its stage and hands
 * the picture's Texture child to SetMessageAndPosition. That method moves this object onto the
 * target and starts ShowAnimation on the right or left bubble. The coroutine owns m_IsShow through
 * the pop-in, the typing and a five-second hold, while FixedUpdate keeps the bubble on the target
 * and hides both bubbles if the target is destroyed.
 */
using UnityEngine;
using System.Collections;

public class FriendMessage : MonoBehaviour
{
	// You can modify on inspector.
	public GameObject	RightMessageObject;
	public GameObject	LeftMessageObject;

	/// <summary>
	/// Accumulates frame time so that Update tries a new message only once every 0.5 seconds.
	/// </summary>
	private float		m_Timer		= 0.0f;

	/// <summary>
	/// Set at the start of ShowAnimation and cleared when it hides the bubble; while set, Update
	/// starts nothing new and FixedUpdate follows m_Target.
	/// </summary>
	private bool		m_IsShow	= false;
	private GameObject	m_Target	= null;

	void Update()
	{
		m_Timer += Time.deltaTime;

		if (m_Timer < 0.5f)
		{
			return;
		}
		m_Timer = 0.0f;

		if (m_IsShow == true)
		{
			return;
		}

		Show();
	}

	void FixedUpdate()
	{
		if (m_IsShow == false)
		{
			return;
		}

		if (m_Target == null)
		{
			StopAllCoroutines();

			m_IsShow = false;

			RightMessageObject.SetActive(false);
			LeftMessageObject.SetActive(false);
			return;
		}

		transform.position = m_Target.transform.position;
	}

	private void Show()
	{
		if (FriendPicture.VisibleList == null)
		{
			return;
		}

		if (FriendPicture.VisibleList.Count == 0)
		{
			return;
		}

		int _Random = UnityEngine.Random.Range(0, FriendPicture.VisibleList.Count);
		FriendPicture _Obj = FriendPicture.VisibleList[_Random];

		// The picture is removed and cooled down before the stage lookup, so a missing stage still
		// keeps it out of the pool for 20 seconds and shows no bubble on this tick.
		_Obj.SetCoolTime();
		FriendPicture.VisibleList.RemoveAt(_Random);


		CalsaRo.IGStage _StageInfo = DataManager.Inst.IGStage.Get(_Obj.StageIndex);
		if (_StageInfo == null)
		{
			return;
		}

		string _Message = string.Empty;
		_Random = UnityEngine.Random.Range(0, 3);

		if (_Random == 0)
		{
			_Message = DataManager.Inst.GetString(_StageInfo.RandomSpeech_1);
		}
		else if (_Random == 1)
		{
			_Message = DataManager.Inst.GetString(_StageInfo.RandomSpeech_2);
		}
		else if (_Random == 2)
		{
			_Message = DataManager.Inst.GetString(_StageInfo.RandomSpeech_3);
		}
		else
		{
			// Impossible Situation
			Debug.LogError("Impossible Situation - Random Value : " + _Random);
			return;
		}

		// Show character object position.
		SetMessageAndPosition(_Obj.transform.FindChild("Texture"), _Message);
	}

	private bool SetMessageAndPosition(Transform _Target, string _Message)
	{
		if (UICamera.mainCamera == null)
		{
			return false;
		}

		m_Target = _Target.gameObject;

		transform.position = _Target.position;

		Vector3 _Pos = UICamera.mainCamera.WorldToScreenPoint(transform.position);
		float _MinX = Mathf.Clamp01((_Pos.x / Screen.width));

		float _OrthoSize = UICamera.mainCamera.orthographicSize / transform.parent.lossyScale.y;
		float _Height = (Screen.height * 0.5f) / _OrthoSize;
		// _Width is a fraction of the screen width: on a 1080x1920 screen where ortho size over
		// parent scale is 960, _Height is 1 and _Width is 324/1080 = 0.3, so targets left of 70%
		// of the screen get the right bubble.
		float _Width = _Height * 324.0f / Screen.width;
		_Pos.x = Mathf.Max(_MinX, _Width);

		if (_MinX < 1.0f - _Width)
		{
			StartCoroutine(ShowAnimation(RightMessageObject, _Message));
		}
		else
		{
			StartCoroutine(ShowAnimation(LeftMessageObject, _Message));
		}

		return true;
	}

	private IEnumerator ShowAnimation(GameObject _MessageObject, string _Message)
	{
		// Hard Logic
		if (m_IsShow == true)
		{
			Debug.LogError("Impossible Situation");
			yield break;
		}

		m_IsShow = true;

		// Enable me!
		_MessageObject.SetActive(true);

		// Get label
		UILabel _Label = _MessageObject.transform.FindChild("Label").GetComponent<UILabel>();
		// Setting the full text with ResizeHeight first lets the label take the height of the
		// whole message before it is cleared for typing.
		_Label.pivot = UIWidget.Pivot.Bottom;
		_Label.overflowMethod = UILabel.Overflow.ResizeHeight;
		_Label.text = _Message;
		_Label.pivot = UIWidget.Pivot.Top;
		_Label.overflowMethod = UILabel.Overflow.ClampContent;
		_Label.text = string.Empty;

		// Change size
		float _Timer = 0.0f;
		while (_Timer < 0.15f)
		{
			_Timer += Time.deltaTime;
			// The factor is 1/0.15, so the bubble reaches full size at 0.15 s (half size at 0.075
			// s); the next line snaps it to exactly one.
			_MessageObject.transform.localScale = Vector3.Lerp(Vector3.zero, Vector3.one, _Timer * 6.6666665f);
			yield return null;
		}
		_MessageObject.transform.localScale = Vector3.one;

		// Print a character one by one
		int _Count = 0;
		float _Time = 0.0f;
		float _Check = 0.01f;
		while (_Message.Length > _Count)
		{
			_Time += Time.deltaTime;

			if (_Time < _Check)
			{
				yield return null;
				continue;
			}

			// Catches up on missed time: a 0.035 s frame with _Check at 0.01 appends three
			// characters and carries 0.005 s over.
			while (_Message.Length > _Count && _Time >= _Check)
			{
				// A bracketed tag is appended whole, up to its ']', in one step; with no ']'
				// IndexOf gives -1, the loop is skipped and '[' is typed as plain text.
				if (_Message[_Count].Equals('['))
				{
					int _End = _Message.IndexOf("]", _Count);
					for (int i = _Count; i <= _End; ++i)
					{
						_Label.text += _Message[_Count];
						++_Count;
					}
				}

				if (_Message.Length > _Count)
				{
					_Label.text += _Message[_Count];
					++_Count;
				}

				_Time -= _Check;
			}

			yield return null;
		}
		_Label.text = _Message;

		// Open time
		_Timer = 0.0f;
		while (_Timer < 5.0f)
		{
			_Timer += Time.deltaTime;
			yield return null;
		}

		// Disable me!
		_MessageObject.SetActive(false);
		m_IsShow = false;
	}

	void OnDestroy()
	{
		RightMessageObject	= null;
		LeftMessageObject	= null;
		m_Timer				= 0.0f;
	}
}
