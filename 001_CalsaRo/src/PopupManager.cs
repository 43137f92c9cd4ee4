/*
 * Shared message popup with either one OK button or OK and Cancel, opened through PopupSet or
 * NotNetwork and answered through a stored callback. Button texts, the default title, the error
 * sound and the no-network text are localized once DataManager finishes loading, either in Awake
 * or by polling in Update.
 */
using UnityEngine;
using System.Collections;

public class PopupManager : UnityEngine.MonoBehaviour
{
	public static PopupManager instance;
	
	public GameObject popup;
	
	public Animation Ani_OpenClose;
	
	public UILabel title;
	public UILabel text;

	public GameObject ok1;
	public GameObject ok2;
	public GameObject cancle;
	
	public AudioClip buttonSound;

	void Awake()
	{
		// The most recently awakened instance becomes the shared one, and OnDestroy clears it.
		instance = this;

		if(DataManager.Inst.IsLoadComplete == false) return;

		SetText();
	}

	void Start()
	{
		ok1.GetComponent<UIPlaySound>().audioClip = buttonSound;
		ok2.GetComponent<UIPlaySound>().audioClip = buttonSound;
		cancle.GetComponent<UIPlaySound>().audioClip = buttonSound;
	}

	private bool bSet = false;
	private AudioClip error;
	private string notNetwork;
	private string systemTitle;
	
	void Update()
	{
		// Retries every frame until data has loaded; bSet keeps SetText from running twice.
		if(bSet == false && DataManager.Inst.IsLoadComplete)
		{
			SetText();
		}
	}
	
	void SetText()
	{
		transform.FindChild("Common_01/Ani/Button_OK_01/Label").GetComponent<UILabel>().text = DataManager.Inst.GetString(100002);
		transform.FindChild("Common_01/Ani/Button_OK_02/Label").GetComponent<UILabel>().text = DataManager.Inst.GetString(100002);
		transform.FindChild("Common_01/Ani/Button_Cancel/Label").GetComponent<UILabel>().text = DataManager.Inst.GetString(100003);
		systemTitle = DataManager.Inst.GetString(100104);

		error = Resources.Load(DataManager.Inst.IGResourcePath.Get(290016).Path) as AudioClip;
		notNetwork = DataManager.Inst.GetString(104058);
		
		bSet = true;
	}

	public delegate void Receive(bool b);
	Receive receive;
	
	public void PopupSet(PopupType type, string titleStr, string textStr, bool isFront = false, Receive recv = null)
	{
		// Stops any close still animating, so a popup reopened during the scale-down is not hidden
		// when that animation ends.
		StopCoroutine("_Close");
		
		if(type == PopupType.Button1)
		{
			ok1.SetActive(true);
			ok2.SetActive(false);
			cancle.SetActive(false);
		}
		else
		{
			ok1.SetActive(false);
			ok2.SetActive(true);
			cancle.SetActive(true);
		}
		
		if(!string.IsNullOrEmpty(titleStr))
		{
			title.text = titleStr;
			title.gameObject.SetActive(true);
		}
		else
		{
			// An empty title falls back to the localized system title.
			title.text = systemTitle;
		}
		
		if(textStr != null || textStr != string.Empty)
		{
			text.text = textStr;
			text.gameObject.SetActive(true);
		}
		else
		{
			text.gameObject.SetActive(false);
		}
		
		if(isFront)
			SoundManager.shared.SFXPlay(error);
		
		receive = recv;
		popup.SetActive(true);

		Ani_OpenClose.Play("Ani_UI_Scale_Up");
	}

	public void NotNetwork(Receive recv)
	{
		StopCoroutine("_Close");

		ok1.SetActive(true);
		ok2.SetActive(false);
		cancle.SetActive(false);
		
		text.text = notNetwork;
		
		receive = recv;
		popup.SetActive(true);
		
		Ani_OpenClose.Play("Ani_UI_Scale_Up");
	}

	public void OnClickOK()
	{
		// The callback is taken and cleared before closing so it runs once, and a popup it opens
		// keeps its own new callback. Because PopupSet stops _Close, such a popup is not hidden by
		// this close.
		Receive recv = receive;
		receive = null;
		Close();

		if(recv != null)
			recv(true);
	}

	public void OnClickCancle()
	{
		Receive recv = receive;
		receive = null;
		Close();

		if(recv != null)
			recv(false);
	}

	public void Close()
	{
		StartCoroutine("_Close");
	}

	private IEnumerator _Close()
	{
		Ani_OpenClose.Play("Ani_UI_Scale_Down");
		
		// Waits for the scale-down animation to finish before deactivating the popup.
		while(Ani_OpenClose.IsPlaying("Ani_UI_Scale_Down") == true)
		{
			yield return null;
		}
		
		popup.SetActive(false);
	}

	void OnDestroy()
	{
		instance = null;

		error = null;

		this.popup = null;
		Ani_OpenClose = null;

		this.title = null;
		this.text = null;

		this.ok1 = null;
		this.ok2 = null;
		this.cancle = null;
	}
}
