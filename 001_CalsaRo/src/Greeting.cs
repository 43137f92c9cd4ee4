/*
 * Plays the daily greeting: an NPC slides in and types out a series of messages, and each click
 * either finishes the current message or advances. Messages come from a table keyed by type and
 * group. Open starts at type NONE with a random group, and NextStep walks that group's strings,
 * then moves on to EVENT and COMEBACK, skipping each when no event is running or the comeback
 * period is too short. After the last type the popup closes and either the comeback popup or the
 * order process starts. IsAvailable and Open share a saved date per player that limits the
 * greeting to once a day.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Greeting : UI_Basic
{
	// You should modify in Unity Editor (initialize data in editor).
	public Animation			Ani_NPC		= null;
	public Animation			Ani_TextBox	= null;
	public UILabel				Label_Text	= null;

	public UITexture			NPCImage	= null;


	/// <summary>
	/// Enum values double as the type keys of the greeting table: NONE 0, EVENT 1, COMEBACK 2; END
	/// marks the sequence as finished.
	/// </summary>
	private enum Type
	{
		NONE,
		EVENT,
		COMEBACK,
		END
	}

	private bool					m_Init			= false;

	private Type					m_Type			= Type.NONE;
	private int						m_String		= 0; // Index for message.
	private bool					m_IsPlayMessage	= false;

	// 1st index	: Type
	// 2nd index	: Group

	// [Type, [Group, String Index]]
	private Dictionary<int, Dictionary<int, List<int>>> m_GreetingMessageList = new Dictionary<int, Dictionary<int, List<int>>>();

	/// <summary>
	/// Group key picked by GetRandomGroup; -1 when the type has no entries.
	/// </summary>
	private int			m_Group		= -1;
	/// <summary>
	/// Full text of the message being typed, shown at once when a click skips the typing.
	/// </summary>
	private string		m_Text		= string.Empty;

	// BackButton Action is "OnClick_MessageBox()".
	public override void BackButtonAction()
	{
		OnClick_MessageBox();
	}

	// Before open, call this function.
	private void Init()
	{
		// Start
		if (m_Init == true)
		{
			return;
		}

		// Initialize - Greeting Message List
		IList<CalsaRo.IGLuLuGreetings> _ListIGLuLuGreetings = DataManager.Inst.IGLuLuGreetings.GetList();
		// Rows are grouped in table order, so a group's strings play in the order they appear;
		// duplicate rows are added twice.
		for (int i = 0; i < _ListIGLuLuGreetings.Count; ++i)
		{
			int	_Type	= _ListIGLuLuGreetings[i].Type;
			int _Group	= _ListIGLuLuGreetings[i].Group;
			int _String	= _ListIGLuLuGreetings[i].String;

			if (m_GreetingMessageList.ContainsKey(_Type) == false)
			{
				m_GreetingMessageList.Add(_Type, new Dictionary<int, List<int>>());
			}

			if (m_GreetingMessageList[_Type].ContainsKey(_Group) == false)
			{
				m_GreetingMessageList[_Type].Add(_Group, new List<int>());
			}

			m_GreetingMessageList[_Type][_Group].Add(_String);
		}

		// The object initialize.
		NPCImage.mainTexture = Infomation.shared.GetNPCImage(NPCState.Average);

		m_Init = true;
	}

	// This function was called in Single tone.
	public bool IsAvailable()
	{
		string _DateTime = PlayerPrefs.GetString("Greeting_DateTime_" + Infomation.shared.myPlatformID, string.Empty);
		if (string.IsNullOrEmpty(_DateTime) == true)
		{
			return true;
		}

		// A missing, malformed or unparsable saved value makes the greeting available.
		string[] _Split = _DateTime.Split(new char[] {'/'});
		if (_Split.Length != 3)
		{
			return true;
		}

		int _Year, _Month, _Day;

		// Hour of day from the weight divided by 1000, e.g. 9000 gives 9, so the greeting becomes
		// available once UTC time reaches that hour on the saved date. Parts out of range make the
		// DateTime constructor throw.
		int _Hour = DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.DailyBoxTime).Value / 1000;
		if (int.TryParse(_Split[0], out _Year) == false) { return true; }
		if (int.TryParse(_Split[1], out _Month) == false) { return true; }
		if (int.TryParse(_Split[2], out _Day) == false) { return true; }

		DateTime _Greeting	= new DateTime(_Year, _Month, _Day, _Hour, 0, 0);
		DateTime _Now		= DateTime.UtcNow;

		return (_Greeting <= _Now);
	}

	// This function was called from other class named...
	// ...(1)NoticeManager.cs or
	// ...(2)ResponseManager.cs.
	public void Open()
	{
		// Start
		if (m_Init == false)
		{
			Init();
		}

		// Save next date time.
		DateTime _DateTime = DateTime.UtcNow;
		// Saves tomorrow's UTC date as unpadded year/month/day, the format that IsAvailable splits
		// on '/'.
		_DateTime = _DateTime.AddDays(1.0d);

		PlayerPrefs.SetString("Greeting_DateTime_" + Infomation.shared.myPlatformID,
								_DateTime.Year + "/" + _DateTime.Month + "/" + _DateTime.Day);

		// Before open, set initialized parameters.
		Label_Text.text		= string.Empty;

		m_Type				= Type.NONE;
		// Picked before MessagePlay runs, since MessagePlay reads m_Group.
		m_Group				= GetRandomGroup((int)m_Type);
		m_String			= 0;
		m_Text				= string.Empty;
		m_IsPlayMessage		= false;

		gameObject.SetActive(true);
		MainUIManager.Instance.Push_UIStack(this);

		// Play the animations
		StartCoroutine("_Open");

		// Voice
		AudioClip _Sound = Infomation.shared.GetNPCSound(NPCState.Greeting);
		if (_Sound != null)
		{
			SoundManager.shared.SFXPlay(_Sound);
		}
	}

	private IEnumerator _Open()
	{
		Ani_NPC.Play("Ani_Lulu_Slide_In");
		Ani_TextBox.Play("Ani_UI_Scale_Up");
		while (Ani_NPC.isPlaying == true || Ani_TextBox.isPlaying == true)
		{
			yield return null;
		}

		// Play the message
		StartCoroutine("MessagePlay");
	}

	// This function was called in below.
	// 1. OnClick_MessageBox()
	private void Close()
	{
		// If it already was closed.
		if (gameObject.activeInHierarchy == false)
		{
			return;
		}

		StartCoroutine("_Close");
	}

	private IEnumerator _Close()
	{
		Ani_NPC.Play("Ani_Lulu_Slide_Out");
		Ani_TextBox.Play("Ani_UI_Scale_Down");
		while (Ani_NPC.isPlaying == true || Ani_TextBox.isPlaying == true)
		{
			yield return null;
		}

		// After all animation, close this gameObject.
		gameObject.SetActive(false);

		// Pop UIStack(controll-depth)
		MainUIManager.Instance.Pop_UIStack();
	}

	private int GetRandomGroup(int _Type)
	{
		if (m_GreetingMessageList.ContainsKey(_Type) == false)
		{
			// Wrong Situation
			return -1;
		}

		// Returns 1..Count, so group keys are expected to be numbered from 1 without gaps; e.g.
		// three groups give 1, 2 or 3.
		return UnityEngine.Random.Range(0, m_GreetingMessageList[_Type].Count) + 1;
	}

	private int GetStringMax(int _Type, int _Group)
	{
		if (m_GreetingMessageList.ContainsKey(_Type) == false)
		{
			// Wrong Situation
			return -1;
		}

		if (m_GreetingMessageList[_Type].ContainsKey(_Group) == false)
		{
			// Wrong Situation
			return -1;
		}

		return m_GreetingMessageList[_Type][_Group].Count;
	}

	private IEnumerator MessagePlay()
	{
		if (m_GreetingMessageList.ContainsKey((int)m_Type) == false)
		{
			// Corrupt Data
			Debug.LogError("Corrupt Data - Does Not Exist Type : " + m_Type);
			yield break;
		}

		if (m_GreetingMessageList[(int)m_Type].ContainsKey(m_Group) == false)
		{
			// Corrupt Data
			Debug.LogError("Corrupt Data - Does Not Exist Group : " + m_Group);
			yield break;
		}

		if (m_String >= m_GreetingMessageList[(int)m_Type][m_Group].Count)
		{
			// Corrupt Data
			Debug.LogError("Corrupt Data - CurrentNumber : " + m_String + ", MaxNumber : " + m_GreetingMessageList[(int)m_Type][m_Group].Count);
			yield break;
		}

		// While this is set, a click in OnClick_MessageBox skips the typing instead of advancing.
		m_IsPlayMessage = true;

		Label_Text.text = string.Empty;

		int _Index = m_GreetingMessageList[(int)m_Type][m_Group][m_String];
		m_Text = DataManager.Inst.GetString(_Index);

		// Same catch-up typing as FriendMessage.ShowAnimation, at one character per 0.03 s, with
		// bracketed tags appended whole.
		int _Count = 0;
		float _Time = 0.0f;
		float _Check = 0.03f;
		while (m_Text.Length > _Count)
		{
			_Time += Time.deltaTime;

			if (_Time < _Check)
			{
				yield return null;
				continue;
			}

			while (m_Text.Length > _Count && _Time >= _Check)
			{
				if (m_Text[_Count].Equals('['))
				{
					int _End = m_Text.IndexOf("]", _Count);
					for (int i = _Count; i <= _End; ++i)
					{
						Label_Text.text += m_Text[_Count];
						++_Count;
					}
				}

				if (m_Text.Length > _Count)
				{
					Label_Text.text += m_Text[_Count];
					++_Count;
				}

				_Time -= _Check;
			}

			yield return null;
		}
		Label_Text.text = m_Text;

		m_IsPlayMessage = false;
	}

	private void NextStep()
	{
		int _StringNumberMaxForType = GetStringMax((int)m_Type, m_Group);
		// On the last string of the group, e.g. m_String 2 of 3, moves to the next type; otherwise
		// shows the next string.
		if (m_String + 1 >= _StringNumberMaxForType)
		{
			m_Type				= m_Type + 1;

			if (m_Type == Type.EVENT)
			{
				// If is not event...
				if (Infomation.shared.HasCurrentEvent() == false)
				{
					// With no running event, skips straight to COMEBACK, which is checked next.
					m_Type = m_Type + 1;

					// Init
					m_String = 0;
				}
			}

			// Comeback messages play only when the comeback period in days reaches the weight
			// divided by 1000; otherwise the type moves past COMEBACK and NextStep runs its checks
			// again for that type.
			if (m_Type == Type.COMEBACK)
			{
				// if days not over the comeback period...
				if (Infomation.shared.ComebackPeriod.Days < DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.ReturnTiming).Value / 1000)
				{
					m_Type = m_Type + 1;

					// Init
					m_String = 0;

					NextStep();
					return;
				}
			}


			if (m_Type < Type.END)
			{
				m_String			= 0;
				m_Group				= GetRandomGroup((int)m_Type);
				Label_Text.text		= string.Empty;

				StartCoroutine("MessagePlay");
			}
			else
			{
				// Close plays the exit animation while the comeback popup or OrderProcess starts
				// right away.
				Close();

				// Popup or Start
				if (Infomation.shared.ComebackPeriod.Days >= DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.ReturnTiming).Value / 1000)
				{
					// Comeback notice popup
					MainUIManager.Instance.comebackPopup.Open();
				}
				else
				{
					// Start
					MainUIManager.Instance.OrderProcess();
				}
			}
		}
		else
		{
			++m_String;
			Label_Text.text = string.Empty;

			StartCoroutine("MessagePlay");
		}
	}

	// this function was called in editor.
	public void OnClick_MessageBox()
	{
		// The first click during typing shows the full text, and the next click advances; clicks
		// after END do nothing.
		if (m_IsPlayMessage == true)
		{
			// Forced Quit
			StopCoroutine("MessagePlay");
			Label_Text.text			= m_Text;
			m_IsPlayMessage			= false;
		}
		else if (m_Type < Type.END)
		{
			NextStep();
		}
	}

	void OnDestroy()
	{
		Ani_NPC		= null;
		Ani_TextBox	= null;
		Label_Text	= null;

		NPCImage	= null;
	}
}
