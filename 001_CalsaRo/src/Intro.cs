using UnityEngine;
using System.Collections;

public class Intro : MonoBehaviour
{
	#region Value
	enum State
	{
		Title,
		TextPrint,
		NextWait,
		Next,
		None,
	}

	#region 읽기 전용 (ReadOnly)
	readonly int					ReadOnly_MaxStep			= 3;
	readonly int[][]				ReadOnly_StringIndex		= { new int[]{130001, 130002, 130003},
																	new int[]{130011, 130012, 130013},
																	new int[]{130021, 130022, 130023}} ;

	#endregion
	public AudioClip				Sound_BGM					= null;

	public GameObject				GameObj_FadeIn				= null;
	public GameObject				GameObj_FadeOut				= null;
	public GameObject				GameObj_MessageBox			= null;
	public UILabel					Label_Message				= null;

	public TweenPosition[]			Tween_Cover					= null;
	public TweenPosition[]			Tween_Step1					= null;
	public TweenScale				Tween_Step2					= null;
	public Animator					Animator_Step3				= null;


	bool							m_Init						= false;
	State							m_State						= State.None;
	int								m_Step						= 0;

	int								m_Speed_Magnification		= 1;
	float[]							m_Saved_Tween_Step1_Duration= null;
	float							m_Saved_Tween_Step2_Duration= 0.0f;
	#endregion

	#region 함수 (Function)
	#region 내부 (Event)
	void Awake()
	{
		Init();
	}

	void Start()
	{
		StartCoroutine("Process");
	}
	#endregion

	#region 외부 (Operation)
	IEnumerator Process()
	{
		// 페이드인
		GameObj_FadeIn.SetActive(true);
		yield return new WaitForSeconds(1.0f);
		GameObj_FadeIn.SetActive(false);

		// First
		m_State = State.Title;
		GameObj_MessageBox.SetActive(true);

		UIWidget.Pivot _SavedPivot = Label_Message.pivot;
		Label_Message.pivot = UIWidget.Pivot.Center;
		Label_Message.text = DataManager.Inst.GetString(130000);

		while(m_State != State.None)
		{
			yield return null;
		}

		GameObj_MessageBox.SetActive(false);
		SetSpeed(1);
		Label_Message.pivot = _SavedPivot;

		while(m_Step < ReadOnly_MaxStep)
		{
			Tween_Cover[m_Step].PlayForward();
			yield return new WaitForSeconds(Tween_Cover[m_Step].duration);

			GameObj_MessageBox.SetActive(true);

			if(m_Step == 2)
				Animator_Step3.Play("Ani_3");

			for(int i = 0, max = ReadOnly_StringIndex[m_Step].Length; i < max; ++i)
			{
				string _Text = DataManager.Inst.GetString(ReadOnly_StringIndex[m_Step][i]);
				yield return StartCoroutine(_TextPrint(_Text, Label_Message));

				while(m_State != State.Next)
				{
					#if UNITY_EDITOR
					if(Input.GetKeyUp(KeyCode.Space))
					{
						m_State = State.Next;
					}
					#endif

					yield return null;
				}
			}

			GameObj_MessageBox.SetActive(false);
			SetSpeed(1);

			m_Step++;
		}


		// 페이드아웃
		GameObj_FadeOut.SetActive(true);
		yield return new WaitForSeconds(1.0f);

		PlayerPrefs.SetInt("Intro_View", 1);
		SceneManager.Instance.LoadSceneAsync("Main", true, true);
	}

	IEnumerator _TextPrint(string _Text, UILabel _Label)
	{
		m_State = State.TextPrint;
		_Label.text = string.Empty;
		int _Count = 0;
		float _Time = 0.0f;
		float _Check = 0.03f;

		while(_Text.Length > _Count)
		{
			_Time += Time.deltaTime;

			if(_Time < _Check / m_Speed_Magnification)
				yield return null;
			else
			{
				while(_Text.Length > _Count && _Time >= _Check / m_Speed_Magnification)
				{
					if(_Text[_Count].Equals('['))
					{
						int _End = _Text.IndexOf("]", _Count);
						for(int i = _Count; i <= _End; ++i)
						{
							_Label.text += _Text[_Count];
							_Count++;
						}
					}

					if(_Text.Length > _Count)
					{
						_Label.text += _Text[_Count];
						_Count++;
					}

					_Time -= _Check / m_Speed_Magnification;
				}

				yield return null;
			}
		}

		_Label.text = _Text;
		m_State = State.NextWait;
	}

	void SetSpeed(int _Speed_Magnification)
	{
		m_Speed_Magnification = _Speed_Magnification;
		for(int i = 0; i < Tween_Step1.Length; ++i)
		{
			Tween_Step1[i].duration = m_Saved_Tween_Step1_Duration[i] / _Speed_Magnification;
		}
		Tween_Step2.duration = m_Saved_Tween_Step2_Duration / _Speed_Magnification;
		Animator_Step3.speed = _Speed_Magnification;
	}

	void Init()
	{
		if(m_Init == true)
			return;

		GameObj_FadeIn.SetActive(false);
		GameObj_FadeOut.SetActive(false);

		GameObj_MessageBox.SetActive(false);
		Label_Message.text = string.Empty;

		m_Saved_Tween_Step1_Duration = new float[Tween_Step1.Length];
		for(int i = 0; i < Tween_Step1.Length; ++i)
		{
			m_Saved_Tween_Step1_Duration[i] = Tween_Step1[i].duration;
		}

		m_Saved_Tween_Step2_Duration = Tween_Step2.duration;

		// Bgm 사운드
		SoundManager.shared.BGMPlay(Sound_BGM);

		m_Init = true;
	}

	void Release()
	{
		Sound_BGM					= null;

		GameObj_FadeIn				= null;
		GameObj_FadeOut				= null;
		GameObj_MessageBox			= null;
		Label_Message				= null;

		Tween_Cover					= null;
		Tween_Step1					= null;
		Tween_Step2					= null;
		Animator_Step3				= null;

		m_Init						= false;
		m_Step						= 0;
		m_Speed_Magnification		= 1;
		m_Saved_Tween_Step1_Duration	= null;
	}

	void OnDestroy()
	{
		Release();
	}
	#endregion

	#region 버튼 (Button)
	public void OnPress_SkipButton()
	{
		SetSpeed(3);

		if(m_State == State.Title)
		{
			m_State = State.None;
		}
		else if(m_State == State.NextWait)
		{
			m_State = State.Next;
		}
	}

	public void OnRelease_SkipButton()
	{
		SetSpeed(1);
	}
	#endregion
	#endregion
}
