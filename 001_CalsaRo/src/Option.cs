/*
 * Runs the options panel. The first Open fills its labels with localized strings, then each Open
 * loads the saved settings from Infomation.shared into the sliders and ON/OFF buttons, pushes the
 * panel onto MainUIManager's UI stack and plays a scale-up animation. Toggle handlers write the
 * new value back to Infomation, persist it and call the sound, alarm or UI managers. Language
 * buttons store a pending choice and open a confirm popup, and its callback saves the choice and
 * reloads the Title scene. Closing plays a scale-down animation, then hides the panel and unpauses
 * the game unless a tutorial has started.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using System.Text;
using HDWebClientTest.GameContants;

public class Option : UI_Basic
{	
	public Animation ani;
	
	public UISlider BGMslider, SFXslider;
	
	public UIButton btnBGM, btnSFX, btnNotification, btnRotate;
	/// <summary>
	/// init fills each of these labels with a localized string, skipping any that are not assigned
	/// in the prefab.
	/// </summary>
	public UILabel bgm, sfx, gamePush, language, rotation, panPage, tos, logout, Credit, type, outGame, 
		selectLanguege, kor, eng, jpn, chn, france, spanish, portu, german, rusia, cancle;//다국어

	public GameObject popup;
	public Animation popupAni;
	public GameObject CreditObject;
	
	/// <summary>
	/// The language picked by the last language button, read by LanguageChange only if the user
	/// confirms the popup.
	/// </summary>
	SystemLanguage changeLanguage;
	
	/// <summary>
	/// Stays null until init runs, so Open uses null here to mean the labels have not been
	/// localized yet.
	/// </summary>
	Infomation infomation;
	/// <summary>
	/// The checks run from the innermost layer outward, so one back press closes only the credits,
	/// or else the language popup, or else the whole panel.
	/// </summary>
	public override void BackButtonAction()
	{
		if(CreditObject.activeInHierarchy)
		{
			OnClick_CreditClose();
		}
		else if(popup.activeInHierarchy)
		{
			PopupClose();
		}
		else
			Close();
	}
	
	/// <summary>
	/// Each number is a DataManager string ID, and a label is set only when it is assigned.
	/// </summary>
	void init()
	{
		//다국어
		DataManager data = DataManager.Inst;
		infomation = Infomation.shared;
		if(bgm != null)
			bgm.text = data.GetString(150404);
		if(sfx != null)
			sfx.text = data.GetString(150405);
		if(gamePush != null)
			gamePush.text = data.GetString(150406);
		if(language != null)
			language.text = data.GetString(150408);
		if(rotation != null)
			rotation.text = data.GetString(105418);
		if(panPage != null) 
			panPage.text = data.GetString(150409);
		if(tos != null)
			tos.text = data.GetString(150410);
		if(logout != null)
			logout.text = data.GetString(150412);
		if(Credit != null)
			Credit.text = data.GetString(150411);
		if(type != null)
			type.text = data.GetString(150407);
		if(outGame != null)
			outGame.text = data.GetString(150413);
		if(kor != null)
			kor.text = data.GetString(150501);
		if(eng != null)
			eng.text = data.GetString(150502);
		if(jpn != null)
			jpn.text = data.GetString(150504);
		if(chn != null)
			chn.text = data.GetString(150505);
		if(france != null)
			france.text = data.GetString(150506);
		if(spanish != null)
			spanish.text = data.GetString(150507);
		if(portu != null)
			portu.text = data.GetString(150508);
		if(german != null)
			german.text = data.GetString(150509);
		if(rusia != null)
			rusia.text = data.GetString(150510);
		if(cancle != null)
			cancle.text = data.GetString(100003);
		
		//다국어
		
		SetGPGSButtonLabel();
	}

	//게임센터 관련
	
	public GameObject GPGSButtonObject;
	public UILabel GPGSButtonLabel;

	/// <summary>
	/// Refreshes the game center label when the app resumes, so a login state that changed while
	/// paused is shown.
	/// </summary>
	void OnApplicationPause(bool _Pause)
	{
		if(_Pause == false)
		{			
			SetGPGSButtonLabel();
		}
	}
	
	/// <summary>
	/// Picks one of two localized strings from GameCenter.IsLogin and does nothing if the label is
	/// not assigned.
	/// </summary>
	public void SetGPGSButtonLabel()
	{
		if(GPGSButtonLabel != null)
		{
			if(GameCenter.IsLogin())
			{
				GPGSButtonLabel.text = DataManager.Inst.GetString(150418);
			}
			else
			{
				GPGSButtonLabel.text = DataManager.Inst.GetString(150419);
			}
		}
	}
	
	//게임센터 관련
	
	public void Open()
	{
		// Localizes only on the first Open; later opens reuse the labels already set.
		if(infomation == null)
			init();
		SetGPGSButtonLabel();

		#region  터치 조작 버튼 변경
		// ButtonType 1 lights A and dims B, and 2 does the reverse; any other value leaves both
		// sprites as they are.
		if (infomation.ButtonType == 2)
		{
			if (Abutton != null)
			{
				Abutton.normalSprite = "Button_Shop_Off";
			}
			if (Bbutton != null)
			{
				Bbutton.normalSprite = "Button_Shop_Buy";
			}
		}
		else if (infomation.ButtonType == 1)
		{
			if (Abutton != null)
			{
				Abutton.normalSprite = "Button_Shop_Buy";
			}
			if (Bbutton != null)
			{
				Bbutton.normalSprite = "Button_Shop_Off";
			}
		}
		#endregion
		
		// The sliders and the BGM/SFX buttons are not null-checked, so they must be assigned for
		// Open to succeed.
		BGMslider.value = infomation.BGMvalue;
		SFXslider.value = infomation.SFXvalue;
		ButtonChange(btnBGM, infomation.BGM);
		ButtonChange(btnSFX, infomation.SFX);
		if(btnNotification != null)
			ButtonChange(btnNotification, infomation.Notification);

		// Matches the saved language string by Contains against the enum name, so
		// "ChineseSimplified" still matches "Chinese"; anything unmatched, English included, shows
		// the English label.
		if(selectLanguege != null)
		{
			if(infomation.Language.Contains(SystemLanguage.Korean.ToString()))
				selectLanguege.text = kor.text;
			else if(infomation.Language.Contains(SystemLanguage.Japanese.ToString()))
				selectLanguege.text = jpn.text;
			else if(infomation.Language.Contains(SystemLanguage.Chinese.ToString()))
				selectLanguege.text = chn.text;
			else if(infomation.Language.Contains(SystemLanguage.French.ToString()))
				selectLanguege.text = france.text;
			else if(infomation.Language.Contains(SystemLanguage.Spanish.ToString()))
				selectLanguege.text = spanish.text;
			else if(infomation.Language.Contains(SystemLanguage.Portuguese.ToString()))
				selectLanguege.text = portu.text;
			else if(infomation.Language.Contains(SystemLanguage.German.ToString()))
				selectLanguege.text = german.text;
			else if(infomation.Language.Contains(SystemLanguage.Russian.ToString()))
				selectLanguege.text = rusia.text;
			else
				selectLanguege.text = eng.text;
		}

		if (btnRotate != null)
		{
			ButtonChange(btnRotate, Infomation.shared.Rotation);
		}

		gameObject.SetActive(true);
		// Pushes onto the UI stack only where a MainUIManager exists, and Close pops it under the
		// same condition.
		if (MainUIManager.Instance != null)
			MainUIManager.Instance.Push_UIStack(this);

		StartCoroutine("OpenAni");
	}
	
	/// <summary>
	/// Close and LanguagePopup check ani.isPlaying, so they do nothing until this opening animation
	/// finishes.
	/// </summary>
	IEnumerator OpenAni()
	{
		ani.Play("Ani_UI_Scale_Up");
		while(ani.isPlaying)
			yield return null;
	}

	/// <summary>
	/// The button reads Infomation.shared.BGM after BGMmute, so the mute call has to update that
	/// flag before the button can show the new state.
	/// </summary>
	public void OnOffBGM()
	{
		SoundManager.shared.BGMmute();
		ButtonChange(btnBGM, Infomation.shared.BGM);
	}
	
	public void OnOffSFX()
	{
		SoundManager.shared.SFXmute();
		ButtonChange(btnSFX, Infomation.shared.SFX);
	}
	
	/// <summary>
	/// Flips the flag, stores it as its ToString text, updates the button and passes the new value
	/// to AndroidManager's alarm switch.
	/// </summary>
	public void OnOffNotification()
	{
		infomation.Notification = !infomation.Notification;
		infomation.OptionSave(PlayerPrefsName.Notification, infomation.Notification.ToString());
		ButtonChange(btnNotification, infomation.Notification);
		AndroidManager.Inst.AlarmEnable(Infomation.shared.Notification);
	}
	
	/// <summary>
	/// Waits while the protocol state is 0; on Fail it shows the server error in a one-button popup
	/// that calls GoTitle, otherwise it adopts the server's notification value and saves it, then
	/// turns TouchDef off in both cases.
	/// </summary>
	IEnumerator RecvPushoption()
	{
		while((int)HDWebClientTest.GameContants.Player_ProtocolHandler.State == 0)
			yield return null;
		
		if(HDWebClientTest.GameContants.Player_ProtocolHandler.State == NetworkState.Fail)
		{
			PopupManager.instance.PopupSet(
				PopupType.Button1, 
				DataManager.Inst.GetString(100104), 
				HDWebClientTest.GameContants.Player_ProtocolHandler.errorMsg,
				true,
				Infomation.shared.GoTitle);
		}
		else
		{			
			infomation.Notification = HDWebClientTest.GameContants.Player_ProtocolHandler.notification;
			infomation.OptionSave(PlayerPrefsName.Notification, infomation.Notification.ToString());
			ButtonChange(btnNotification, infomation.Notification);		
		}
		MainUIManager.Instance.TouchDef(false);
	}
	
	/// <summary>
	/// Needs a child named "Label" with a UILabel under btn; the ON/OFF text is fixed and not taken
	/// from DataManager.
	/// </summary>
	void ButtonChange(UIButton btn, bool b)
	{
		if(b)
		{	
			btn.normalSprite = "Button_Shop_Buy";
			btn.transform.FindChild("Label").GetComponent<UILabel>().text = "ON";		
		}
		else
		{
			btn.normalSprite = "Button_Shop_Off";
			btn.transform.FindChild("Label").GetComponent<UILabel>().text = "OFF";
		}
	}
	
	public UIButton Abutton;
	public UIButton Bbutton;
	/// <summary>
	/// A sender whose name contains "03" selects type 1 and one containing "04" selects type 2;
	/// choosing the type already active saves nothing and does not call UIManager.
	/// </summary>
	public void ButtonType(GameObject obj)
	{
		if(obj.name.Contains("03"))
		{
			if (infomation.ButtonType == 2)
			{
				Abutton.normalSprite = "Button_Shop_Buy";
				Bbutton.normalSprite = "Button_Shop_Off";
				
				infomation.ButtonType = 1;
				infomation.OptionSave(PlayerPrefsName.ButtonType, infomation.ButtonType);
				UIManager.shared.SetButtonType();
			}
		}
		else if(obj.name.Contains("04"))
		{
			if(infomation.ButtonType == 1)
			{
				Abutton.normalSprite = "Button_Shop_Off";
				Bbutton.normalSprite = "Button_Shop_Buy";
				
				infomation.ButtonType = 2;
				infomation.OptionSave(PlayerPrefsName.ButtonType, infomation.ButtonType);
				UIManager.shared.SetButtonType();
			}			
		}
	}
	
	/// <summary>
	/// Ignored while the panel's own open or close animation plays.
	/// </summary>
	public void LanguagePopup()
	{
		if(!ani.isPlaying)
		{
			popup.SetActive(true);
			popupAni.Play("Ani_UI_Scale_Up");
		}
	}
	
	/// <summary>
	/// Every language method follows this pattern: return if that language is already current,
	/// otherwise remember it and ask for confirmation, with LanguageChange receiving the answer.
	/// </summary>
	public void KOR()
	{
		if(Infomation.shared.Language.Contains(SystemLanguage.Korean.ToString()))
			return;
		
		changeLanguage = SystemLanguage.Korean;
		PopupManager.instance.PopupSet(
			PopupType.Button2, 
			DataManager.Inst.GetString(100104), 
			DataManager.Inst.GetString(150414),
			false,
			LanguageChange);		
	}
	
	public void ENG()
	{
		if(Infomation.shared.Language.Contains(SystemLanguage.English.ToString()))
			return;
		
		changeLanguage = SystemLanguage.English;
		PopupManager.instance.PopupSet(
			PopupType.Button2, 
			DataManager.Inst.GetString(100104), 
			DataManager.Inst.GetString(150414),
			false,
			LanguageChange);	
	}
	
	public void JPN()
	{
		if(Infomation.shared.Language.Contains(SystemLanguage.Japanese.ToString()))
			return;
		
		changeLanguage = SystemLanguage.Japanese;
		PopupManager.instance.PopupSet(
			PopupType.Button2, 
			DataManager.Inst.GetString(100104), 
			DataManager.Inst.GetString(150414),
			false,
			LanguageChange);	
	}
	
	public void CHN()
	{
		if(infomation.Language.Contains(SystemLanguage.Chinese.ToString()))
			return;
		
		changeLanguage = SystemLanguage.Chinese;
		PopupManager.instance.PopupSet(
			PopupType.Button2, 
			DataManager.Inst.GetString(100104), 
			DataManager.Inst.GetString(150414),
			false,
			LanguageChange);	
	}
	
	public void FRENCH()
	{
		if(infomation.Language.Contains(SystemLanguage.French.ToString()))
			return;
		
		changeLanguage = SystemLanguage.French;
		PopupManager.instance.PopupSet(
			PopupType.Button2, 
			DataManager.Inst.GetString(100104), 
			DataManager.Inst.GetString(150414),
			false,
			LanguageChange);	
	}
	
	public void SPANISH()
	{
		if(infomation.Language.Contains(SystemLanguage.Spanish.ToString()))
			return;
		
		changeLanguage = SystemLanguage.Spanish;
		PopupManager.instance.PopupSet(
			PopupType.Button2, 
			DataManager.Inst.GetString(100104), 
			DataManager.Inst.GetString(150414),
			false,
			LanguageChange);	
	}
	
	public void PORTU()
	{
		if(infomation.Language.Contains(SystemLanguage.Portuguese.ToString()))
			return;
		
		changeLanguage = SystemLanguage.Portuguese;
		PopupManager.instance.PopupSet(
			PopupType.Button2, 
			DataManager.Inst.GetString(100104), 
			DataManager.Inst.GetString(150414),
			false,
			LanguageChange);	
	}
	
	public void GERMAN()
	{
		if(infomation.Language.Contains(SystemLanguage.German.ToString()))
			return;
		
		changeLanguage = SystemLanguage.German;
		PopupManager.instance.PopupSet(
			PopupType.Button2, 
			DataManager.Inst.GetString(100104), 
			DataManager.Inst.GetString(150414),
			false,
			LanguageChange);	
	}
	
	public void RUSIA()
	{
		if(infomation.Language.Contains(SystemLanguage.Russian.ToString()))
			return;
		
		changeLanguage = SystemLanguage.Russian;
		PopupManager.instance.PopupSet(
			PopupType.Button2, 
			DataManager.Inst.GetString(100104), 
			DataManager.Inst.GetString(150414),
			false,
			LanguageChange);	
	}
	
	/// <summary>
	/// A false answer leaves the current language unchanged; true stores the choice in memory and
	/// in saved options, then reloads Title with loading condition 0.
	/// </summary>
	void LanguageChange(bool b)
	{
		if(b)
		{
			Infomation.shared.Language = changeLanguage.ToString();
			Infomation.shared.OptionSave(PlayerPrefsName.Language, changeLanguage.ToString());
			SceneManager.Instance.LoadSceneAsync("Title", true, true, 0);
		}
	}
	
	/// <summary>
	/// Ignored while the popup is still animating; the popup is hidden only after the scale-down
	/// animation ends.
	/// </summary>
	public void PopupClose()
	{
		if(!popupAni.isPlaying)
		{
			StartCoroutine("PopupCloseAni");
		}
	}
	
	IEnumerator PopupCloseAni()
	{
		popupAni.Play("Ani_UI_Scale_Down");
		while(popupAni.isPlaying)
			yield return null;
		
		popup.SetActive(false);
	}
	
	/**
	 * bgm::음악의 슬라이드 값이 바꿔질 때
	 * 
	 * @param value 음악 슬라이드 바에서 손을 뗀 위치
	 **/
	public void ValueChangeBGM(float value)
	{
		SoundManager.shared.BGMvalue(value);
	}
	
	/**
	 * sfx::효과음의 슬라이드 값이 바꿔질 때
	 * 
	 * @param value 효과음 슬라이드 바에서 손을 뗀 위치
	 **/
	public void ValueChangeSFX(float value)
	{
		SoundManager.shared.SFXvalue(value);
	}
	
	public void PanPage()
	{
		Application.OpenURL("https://fanpage.example/game");
	}
	
	/// <summary>
	/// Guest players go straight to GoTitle with no confirmation; other players confirm first and
	/// then give up the stage through GoMain.
	/// </summary>
	public void OutGame()
	{
		if(Infomation.shared.guestLogin == false)
		{
			PopupManager.instance.PopupSet(
				PopupType.Button2, 
				DataManager.Inst.GetString(100203), 
				DataManager.Inst.GetString(150415),
				false,
				GoMain);
		}
		else
		{
			GoTitle(true);
		}
	}
	
	public void GoMain(bool b)
	{
		if(b)
		{
			StartCoroutine("StageGiveUp");
		}
	}
	
	/// <summary>
	/// Resets the tutorial step, sends a give-up for the current stage, waits until the protocol
	/// state leaves 0, clears the chosen start items and loads Main with loading condition 2.
	/// </summary>
	IEnumerator StageGiveUp()
	{
		UIManager.shared.TutorialStepReset();
		
		HDWebClientTest.GameContants.Player_ProtocolHandler.SEND_STAGE_GIVE_UP(Infomation.shared.stageID);
		
		while((int)HDWebClientTest.GameContants.Player_ProtocolHandler.State == 0)
			yield return null;
		
		Infomation.shared.startItemList.Clear();
		
		SceneManager.Instance.LoadSceneAsync("Main", true, true, 2);
	}
	
	public void LogOut()
	{	
		PopupManager.instance.PopupSet(
			PopupType.Button2, 
			DataManager.Inst.GetString(100204), 
			DataManager.Inst.GetString(100007),
			false,
			GoTitle);		
	}
	
	/// <summary>
	/// Runs only on a confirmed popup: logs out of FB when it is initialized, saves "False" under
	/// IsSimpleLogin, then loads Title.
	/// </summary>
	void GoTitle(bool b)
	{
		if(b)
		{
			if(FB.IsInitialized)
				FB.Logout();

			PlayerPrefs.SetString("IsSimpleLogin", "False");
			SceneManager.Instance.LoadSceneAsync("Title", true, true, 0);
		}
	}
	
	/// <summary>
	/// Flips the flag, turns landscape autorotation both ways on or off to match, saves the flag
	/// under the ScreenRotation key name and updates the button.
	/// </summary>
	public void Rotation()
	{
		Infomation.shared.Rotation = !Infomation.shared.Rotation;; 
		if(Infomation.shared.Rotation)
		{
			Screen.autorotateToLandscapeLeft = true;
			Screen.autorotateToLandscapeRight = true;
		}
		else
		{
			Screen.autorotateToLandscapeLeft = false;
			Screen.autorotateToLandscapeRight = false;	
		}

		PlayerPrefs.SetString(PlayerPrefsName.ScreenRotation.ToString(), Infomation.shared.Rotation.ToString());

		ButtonChange(btnRotate, Infomation.shared.Rotation);
	}
	
	/// <summary>
	/// The UI stack is popped at once, before the close animation ends, and a second call during
	/// the animation is ignored.
	/// </summary>
	public void Close()
	{
		if(!ani.isPlaying)
		{
			StartCoroutine("CloseAni");

			if (MainUIManager.Instance != null)
				MainUIManager.Instance.Pop_UIStack();
		}
	}

	IEnumerator CloseAni()
	{	
		ani.Play("Ani_UI_Scale_Down");
		while(ani.isPlaying)
			yield return null;

		// Unpauses only when a game scene object exists and its tutorial has not started, so an
		// options panel opened outside a game or during a tutorial leaves the pause state alone.
		if(Game.shared != null)
		{
			if(!Game.shared.tutorial.GetTutorialStart())
			{
				Game.shared.GamePause(false);
			}
		}
		
		gameObject.SetActive(false);
	}

	public void OnClick_CreditButton()
	{
		CreditObject.SetActive(true);
	}

	public void OnClick_CreditClose()
	{
		CreditObject.SetActive(false);
	}

	void OnDestroy()
	{
		ani = null;
		BGMslider = null;
		SFXslider = null;
		btnBGM = null;
		btnSFX = null;
		btnRotate = null;
		bgm = null;
		sfx = null;
		gamePush = null;
		language = null;
		rotation = null;
		panPage = null;
		tos = null;
		logout =null; 
		Credit = null;
		type = null;
		outGame = null;
		selectLanguege = null;
		kor = null;
		eng =null; 
		chn =null; 
		jpn =null; 
		cancle = null;
		popup = null; 
		popupAni = null;
		CreditObject = null;
		GPGSButtonObject = null;
		GPGSButtonLabel = null;
	}

	/// <summary>
	/// After a logout the label is refreshed at once; after a login request it is refreshed by the
	/// next Open or the next resume in OnApplicationPause.
	/// </summary>
	public void OnClick_GameCenter_Login()
	{
		if(GameCenter.IsLogin())
		{
			GameCenter.Logout();
			SetGPGSButtonLabel();
		}
		else
		{
			GameCenter.Login();			
		}
	}
}
