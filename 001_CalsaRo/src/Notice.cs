/*
 * Shows a notice panel that, on Open, fills in localized texts once, spawns a random character
 * model beside them, and picks the event banner for the current UTC time. Open creates the
 * character. EventSet chooses the event and sets eventEndTimer. The EventTimer coroutine then
 * counts that value down one second at a time while EventTimeSet draws it, and EventSet runs again
 * once the time runs out. Close saves today's date when the check toggle is on, destroys the
 * character and pops the panel off the UI stack; it relies on Open having completed, since the
 * character it destroys is created there.
 */
using UnityEngine;
using System.Collections;
using HDWebClientTest.GameContants;

public class Notice : UI_Basic
{
	public UILabel checkBox;
	
	// NOTICE EVENT
	public UILabel eventEndDes;
	public UILabel eventTitle;
	public UILabel eventText;
	public GameObject eventTimer;
	public UILabel[] eventEndTime;
	public UITexture eventBG;
	
	//NOTICE MISSION
	public UILabel dailyMissionTitle;
	public UILabel dailyMissionText1;
	public UILabel dailyMissionText2;
	public UILabel dailyMissionReward;
	public UITexture dailyMissionBG;

	public Transform characterPos;
	public UILabel characterName;
	public UILabel characterDes;

	public UIToggle check;
	
	public UILabel patchTitle;
	public UILabel patchText;
	public UILabel patchClose;
	public GameObject patchPopup;
	public UILabel patchPopupTitle;
	public UILabel patchPopupText;
	public UISprite patchBG;
	
	public UILabel exitButton;
	
	private DataManager data;
	private Transform character;
	/// <summary>
	/// Time left on the shown event. It is set by EventSet only when an event is running and is
	/// lowered by countTime on each tick.
	/// </summary>
	private System.TimeSpan eventEndTimer;
	/// <summary>
	/// One second, the step EventTimer subtracts per tick.
	/// </summary>
	private System.TimeSpan countTime = new System.TimeSpan(0, 0, 1);



	private int nowLight;
	/// <summary>
	/// Set at the end of Init so the localized texts are filled in only on the first Open.
	/// </summary>
	private bool init;

	void Init()
	{
		// ExitButton
		exitButton.text = data.GetString(102032);
		
		// CheckBox
		checkBox.text = data.GetString(100113);
		
		// NOTICE EVENT
		eventEndDes.text = data.GetString(100111);
		
	
		
		//NOTICE MISSION
		string version = data.GetString(1001);
		patchText.text = version;
		patchPopupTitle.text = string.Format("PATCH NOTE {0}", version);
		patchPopupText.text = data.GetString(1002);
		patchClose.text = data.GetString(104018); //Close String
		
		
		
		
		


		dailyMissionTitle.text = data.GetString(150205);
		
		// Only the first two entries reach the screen: index 0 fills dailyMissionText1 and index 1
		// fills dailyMissionText2. Any further entries are looked up but not shown.
		System.Collections.Generic.List<ProtoDataModel.PD_DailyMission> missionData = Infomation.shared.dailyMission;
	
		int missionCount = missionData.Count;
		string taskNumber = string.Empty;
		
		// NGUI color tag that wraps the mission value before it is inserted as {0} into the
		// mission name string, so a value of 3 becomes [88eb4b]3[-].
		string dailyMissionFormat = "[88eb4b]{0}[-]";
		for(int i =0;i<missionCount;i++)
		{
			CalsaRo.IGDailyMission missionInfo = data.IGDailyMission.Get(missionData[i].TID);

			
			string dailyMissionValue = string.Format(dailyMissionFormat, missionInfo.DailyMissionValue);
			if (i == 0)
			{
				dailyMissionText1.text = string.Format(data.GetString(missionInfo.DailyMissionName), dailyMissionValue);
			}
			else if (i == 1)
			{
				dailyMissionText2.text = string.Format(data.GetString(missionInfo.DailyMissionName), dailyMissionValue);
			}
		}

		init = true;
	}

	public void Open()
	{
		// Opening an already visible panel would spawn a second character, so a repeated call is
		// ignored.
		if (this.gameObject.activeSelf) return;

		data = DataManager.Inst;
		
		if (!init)
		{
			Init();
		}

		System.Collections.Generic.IList<CalsaRo.IGCharacter> characterList = DataManager.Inst.IGCharacter.GetList(); 
		int count = characterList.Count;
		// Random.Range with int bounds excludes the upper bound, so index runs from 0 to count-1;
		// IGCharacter must hold at least one entry.
		int index = Random.Range(0, count);
		GameObject obj = (GameObject)AssetBundleManager.Instance.GetCharacter(characterList[index].CharacterPrefab);
		
		// With no prefab the method returns before activating the panel or pushing it on the UI
		// stack, so nothing needs undoing.
		if (obj == null)
		{
			Debug.LogError("Rand = " + index + "  Does Not Exist Prefab - Name : " + characterList[index].CharacterPrefab);
			return;
		}
		character = ((GameObject)Instantiate(obj)).transform;
		// The character panel renders at queue 4985 and its effects below at 4986, so the effects
		// are drawn just after the model.
		character.GetComponent<UIPanel>().startingRenderQueue = 4985;
		
		character.parent = characterPos;
		character.localScale = Vector3.one;
		character.localPosition = Vector3.zero;
		character.name = "Character";
		
		this.gameObject.SetActive(true);
		// The Move animation is switched off so the model stays in place while the clip below
		// plays.
		character.transform.FindChild("Move").animation.enabled = false;
		
		
		Animation ani = character.transform.FindChild("Move/AniClip").GetComponent<Animation>();
		// The idle clip name comes from the current clip by replacing Run with Idle, so Char_Run
		// becomes Char_Idle. If no clip has that name, nothing is played here.
		string idleName = ani.clip.name.Replace("Run", "Idle");
		if (ani.GetClip(idleName) != null)
			ani.Play(idleName);
		
		character.transform.FindChild("Swing_01").gameObject.SetActive(false);
		character.transform.FindChild("Swing_02").gameObject.SetActive(false);
		character.transform.FindChild("Swing_03").gameObject.SetActive(false);
		// The model is only displayed, so its collider and gameplay effect children are removed;
		// each FindChild path must exist or the .gameObject access throws.
		Destroy(character.GetComponent<BoxCollider>());
		Destroy(character.FindChild("Move/Eff_RunSmog").gameObject);
		Destroy(character.FindChild("Move/Skill_Action").gameObject);
		Destroy(character.FindChild("Move/Shield").gameObject);
		
		float characterScale = characterList[index].UIScale / 1000.0f;
		Vector3 prefabScale = character.localScale;
		float parentScaleX = characterPos.localScale.x;
		// localScale was just reset to one, so x and y become UIScale/1000 divided by the parent's
		// x scale. UIScale 1200 under a parent scaled 2 gives 0.6, which cancels the parent and
		// leaves 1.2 on screen; z stays 1.
		character.localScale = new Vector3(prefabScale.x * characterScale / parentScaleX, prefabScale.y * characterScale / parentScaleX, prefabScale.z);
		
		float designRatio = 1.7777778f;
		float screenRatio = (float)Screen.width / (float)Screen.height;
		// Effects scale with how wide the screen is compared with a 16:9 design: a 4:3 screen
		// gives 1.333/1.778 = 0.75.
		float effectRatio = screenRatio / designRatio;
		
		EffectRenderQ[] renderEffects = character.GetComponentsInChildren<EffectRenderQ>(true);
		for(int i = 0; i < renderEffects.Length; i++)
		{
			renderEffects[i].renderQ = 4986;
			// SearchChild decides whether every particle renderer under the effect is adjusted or
			// only the one on the effect itself. Either way, each renderer gets a RendererCulling
			// component if it lacks one, takes the effect's render queue, and has its start size
			// multiplied by the character and screen factors.
			if (renderEffects[i].SearchChild)
			{
				ParticleSystemRenderer[] particles = renderEffects[i].GetComponentsInChildren<ParticleSystemRenderer>(true);
				for(int j = 0; j < particles.Length; j++)
				{
					if (particles[j] == null) continue;
					
					if (particles[j].gameObject.GetComponent<RendererCulling>() == null)
						particles[j].gameObject.AddComponent<RendererCulling>();
					
					particles[j].material.renderQueue = renderEffects[i].renderQ;
					particles[j].particleSystem.startSize = particles[j].particleSystem.startSize * characterScale * effectRatio;
				}
			}
			else
			{
				ParticleSystemRenderer particle = renderEffects[i].GetComponent<ParticleSystemRenderer>();
				if (particle == null) continue;
				if (particle.gameObject.GetComponent<RendererCulling>() == null)
					particle.gameObject.AddComponent<RendererCulling>();
				
				particle.material.renderQueue = renderEffects[i].renderQ;
				particle.particleSystem.startSize = particle.particleSystem.startSize * characterScale * effectRatio;
			}
		}
		
		characterName.text = data.GetString(characterList[index].Name);
		characterDes.text = data.GetString(characterList[index].Des);
		
		// EventSet must run before EventTimeSet so eventEndTimer is current. The coroutine is
		// started by name so EventTimeSet can stop it with StopCoroutine.
		EventSet();
		
		MainUIManager.Instance.Push_UIStack(this);
		StartCoroutine("EventTimer");
		
		EventTimeSet();

	}
	
	void EventSet()
	{
		// Event windows are compared in UTC, with the start inclusive and the end exclusive; the
		// first running event that has an IGEvent record wins.
		System.DateTime now = System.DateTime.UtcNow;
		
		System.Collections.Generic.List<ProtoDataModel.PD_EventUnit> list = Infomation.shared.EventInfo.EventList;
		
		bool hasNewEvent = false;
		CalsaRo.IGEvent eventInfo = new CalsaRo.IGEvent();

		for(int i = 0; i < list.Count; i++)
		{
			if(list[i].StartTime <= now && list[i].EndTime > now)
			{
				eventInfo = data.IGEvent.Get(list[i].TID);
				if (eventInfo == null) continue;
				eventEndTimer = list[i].EndTime - now;
				hasNewEvent = true;
				break;
			}
		}
		
		// Without a running event, the record with ID 100 supplies the banners, and the countdown
		// and its caption are hidden.
		if (!hasNewEvent)
			eventInfo = data.IGEvent.Get(100);
		
		eventTimer.SetActive(hasNewEvent);
		eventEndDes.gameObject.SetActive(hasNewEvent);
		
		eventTitle.text = data.GetString(eventInfo.BannerName);
		eventText.text = data.GetString(eventInfo.BannerDes);
		// Banner paths from IGResourcePath are loaded from Resources under Notice/.
		eventBG.mainTexture = (Texture)Resources.Load("Notice/" + string.Format("{0}",data.IGResourcePath.Get(eventInfo.EventBanner).Path));
		string questBanner = "Notice/" +  string.Format("{0}",data.IGResourcePath.Get(eventInfo.DailyQuestBanner).Path);
		dailyMissionBG.mainTexture = (Texture)Resources.Load(questBanner);
		
	}
	
	/// <summary>
	/// Each tick waits one second, subtracts it and starts a fresh copy of itself before redrawing.
	/// The chain ends only through StopCoroutine in EventTimeSet or when the panel's object is
	/// deactivated.
	/// </summary>
	IEnumerator EventTimer()
	{
		yield return new WaitForSeconds(1.0f);
		
		eventEndTimer -= countTime;
		StartCoroutine("EventTimer");
		
		EventTimeSet();
	}
	
	void EventTimeSet()
	{
		// Only the seconds component is tested, and it turns negative once the span drops below
		// zero: 00:00:00 minus one second gives -1, which reloads the event and stops the
		// countdown. When EventSet found no event, the timer keeps its previous value; starting
		// from zero, it reaches this branch on the first tick.
		if (eventEndTimer.Seconds < 0)
		{
			EventSet();
			StopCoroutine("EventTimer");
		}
		else
		{
			// Hours is the 0–23 component, so days are not shown: 26 hours left reads 02:00:00.
			eventEndTime[0].text = string.Format("{0:D2}", eventEndTimer.Hours);
			eventEndTime[1].text = string.Format("{0:D2}", eventEndTimer.Minutes);
			eventEndTime[2].text = string.Format("{0:D2}", eventEndTimer.Seconds);
		}
	}

	public void PatchPopupOpen()
	{
		patchPopup.SetActive(true);
	}
	
	public void PatchPopupClose()
	{
		patchPopup.SetActive(false);
	}

	public void Close()
	{
		// The check toggle's only effect here is saving today's UTC year, month and day into the
		// options.
		if (check.value)
		{
			Infomation.shared.OptionSave(PlayerPrefsName.NoticeYear, System.DateTime.UtcNow.Year);
			Infomation.shared.OptionSave(PlayerPrefsName.NoticeMonth, System.DateTime.UtcNow.Month);
			Infomation.shared.OptionSave(PlayerPrefsName.NoticeDay, System.DateTime.UtcNow.Day);
		}
		
		// character is set only by Open, so Close needs a prior successful Open.
		Destroy(character.gameObject);
		
		MainUIManager.Instance.Pop_UIStack();
		
		
		this.gameObject.SetActive(false);
		MainUIManager.Instance.OrderProcess();
	}
	
	public override void BackButtonAction()
	{
		Close();
	}
	
	void OnDestroy()
	{
		checkBox = null;
		eventEndDes = null;
		eventTitle = null;
		eventText = null;
		eventEndTime = null;
		eventBG = null;
		dailyMissionTitle = null;
		dailyMissionText1 = null;
		dailyMissionReward = null;
		dailyMissionBG = null;
		characterPos = null;
		characterName = null;
		characterDes = null;
		check = null;
		patchTitle = null;
		patchText = null;
		patchPopup = null;
		patchPopupTitle = null;
		patchPopupText = null;
		patchBG = null;
		exitButton = null;
		data = null;
		character = null;
	}
}
