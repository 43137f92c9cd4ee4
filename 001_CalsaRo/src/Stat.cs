/*
 * Drives a stat-upgrade panel with six stats (HP, physical attack, magic attack, defence,
 * critical, dodge), reading each stat's level from Infomation.shared and its values and ruby costs
 * from the DataManager.Inst.IGStatLevel table, where the row for level n+1 being absent means
 * level n is the maximum. Open shows the panel, runs the one-time Init, and refreshes labels and
 * buttons; Close hides it and updates the upgrade mark. Upgrade and reset clicks send a request
 * through the shared Player_ProtocolHandler and start a coroutine. That coroutine polls the
 * handler's state each frame, copies the returned stat and money data into Infomation.shared,
 * clears the handler fields, and redraws the panel with an effect.
 */
using UnityEngine;
using System.Collections;
using GameContants = HDWebClientTest.GameContants;

public class Stat : UI_Basic 
{
	/// <summary>
	/// Each stat has a current-value label, an arrow, and a next-value label. Update_Stat hides the
	/// arrow and next label when the stat has no next level.
	/// </summary>
	public UILabel HPCurrentValue;
	public GameObject HPArrow;
	public UILabel HPNextValue;
	public UILabel PAtkCurrentValue;
	public GameObject PAtkArrow;
	public UILabel PAtkNextValue;
	public UILabel MAtkCurrentValue;
	public GameObject MAtkArrow;
	public UILabel MAtkNextValue;
	public UILabel DefCurrentValue;
	public GameObject DefArrow;
	public UILabel DefNextValue;
	public UILabel CriCurrentValue;
	public GameObject CriArrow;
	public UILabel CriNextValue;
	public UILabel DodgeCurrentValue;
	public GameObject DodgeArrow;
	public UILabel DodgeNextValue;

	public UILabel HPLevel;
	public UILabel PAtkLevel;
	public UILabel MAtkLevel;
	public UILabel DefLevel;
	public UILabel CriLevel;
	public UILabel DodgeLevel;

	public UIButton HPButton;
	public UIButton PAtkButton;
	public UIButton MAtkButton;
	public UIButton DefButton;
	public UIButton CriButton;
	public UIButton DodgeButton;
	/// <summary>
	/// Shown in place of the matching upgrade button once that stat has no next-level row.
	/// </summary>
	public GameObject HPMaxButton;
	public GameObject PAtkMaxButton;
	public GameObject MAtkMaxButton;
	public GameObject DefMaxButton;
	public GameObject CriMaxButton;
	public GameObject DodgeMaxButton;

	public GameObject StatInfoToolTip;
	public GameObject EffectObject;
	public GameObject ResetObject;
	public GameObject ConsumeObject;
	public UILabel ResetCost;

	public GameObject upgradeMark;

	/// <summary>
	/// Set by Init so label text and sounds are loaded only on the first Open.
	/// </summary>
	private bool m_Init;
	/// <summary>
	/// Loaded in Init from resource-path entries. upSound is played by Play_Effect and resetSound
	/// by Animation_Reset.
	/// </summary>
	private AudioClip upSound;
	private AudioClip resetSound;
	
	/// <summary>
	/// The back key takes the same path as the close button, so the UI stack is popped there too.
	/// </summary>
	public override void BackButtonAction()
	{
		OnClick_Close();	
	}
	
	
	
	/// <summary>
	/// Shows upgradeMark only when the player's ruby covers the most expensive next-level cost
	/// among the stats that can still level up. It looks up row level+1 for each stat, sorts the
	/// costs, and reverses them so index 0 holds the largest. Example: costs 250, 100 and 80 with
	/// 200 ruby give false, and with 250 ruby give true. When every stat is maxed the list is empty
	/// and the result is false.
	/// </summary>
	public bool CheckUpgradeMark()
	{
		Infomation I = Infomation.shared;
		CalsaRo.IGContainer<CalsaRo.IGStatLevel> StatGV = DataManager.Inst.IGStatLevel;
		
		System.Collections.Generic.List<int> ruby = new System.Collections.Generic.List<int>();
		
		CalsaRo.IGStatLevel l = null;
		bool result = false;
		
		
		l = StatGV.Get(I.hplv + 1);
		if (l != null)
		{
			ruby.Add(l.NeedRuby_HP);
		}
	
		
		l = StatGV.Get(I.patklv + 1);
		if (l != null)
		{
			ruby.Add(l.NeedRuby_PAtk);
		}
		
		
		l = StatGV.Get(I.matklv + 1);
		if (l != null)
		{
			ruby.Add(l.NeedRuby_MAtk);
		}
		
		
		l = StatGV.Get(I.pdeflv + 1);
		if (l != null)
		{
			ruby.Add(l.NeedRuby_PDef);
		}
		
		
		l = StatGV.Get(I.crilv + 1);
		if (l != null)
		{
			ruby.Add(l.NeedRuby_Crit);
		}
		
		
		
		l = StatGV.Get(I.dodgelv + 1);
		if (l != null)
		{
			ruby.Add(l.NeedRuby_Dodge);
		}
		
		
		// Sort then Reverse gives descending order, so ruby[0] is the maximum.
		ruby.Sort();
		ruby.Reverse();
		if (ruby.Count > 0 && ruby[0] <= I.Ruby)
			result = true;
		else
			result = false;
				
		upgradeMark.SetActive(result);
		return result;
	}
	
	
	
	
	/// <summary>
	/// Opening an already visible panel returns at once, so the UI stack never gets the same panel
	/// pushed twice.
	/// </summary>
	public void Open()
	{
		if(this.gameObject.activeInHierarchy == true)
			return;

		gameObject.SetActive(true);
		MainUIManager.Instance.Push_UIStack(this);
		// Init holds no yield return, so StartCoroutine runs it to completion here. Labels and
		// sounds are therefore in place before the refreshes below.
		if (!m_Init)
			StartCoroutine("Init");
		// Effect, reset, consume and tooltip objects may still be active from the last session.
		// They are hidden so the panel always opens clean.
		EffectObject.SetActive(false);
		ResetObject.SetActive(false);
		ConsumeObject.SetActive(false);
		StatInfoToolTip.SetActive(false);
		Update_Stat();
		Update_Button();
		Update_ResetCost();
	}

	/// <summary>
	/// Returns early when already hidden, which keeps the stack pop matched to a single push.
	/// </summary>
	void Close()
	{
		if(this.gameObject.activeInHierarchy == false)
			return;
		// The mark is recomputed before hiding, so it reflects any upgrades or resets made while
		// the panel was open.
		CheckUpgradeMark();
		gameObject.SetActive(false);
		MainUIManager.Instance.Pop_UIStack();
		MainUIManager.Instance.OrderProcess();
	}

	IEnumerator Init()
	{
		if (m_Init)	yield break;

		// Stat names and button captions are filled from localized string IDs. The hierarchy paths
		// must exist under this transform.
		transform.FindChild("Main/Ani/01_HP/Label_Name").GetComponent<UILabel>().text = DataManager.Inst.GetString(102001);
		transform.FindChild("Main/Ani/02_Attack/Label_Name").GetComponent<UILabel>().text = DataManager.Inst.GetString(102003);
		transform.FindChild("Main/Ani/03_Magic/Label_Name").GetComponent<UILabel>().text = DataManager.Inst.GetString(102004);
		transform.FindChild("Main/Ani/04_Defence/Label_Name").GetComponent<UILabel>().text = DataManager.Inst.GetString(102005);
		transform.FindChild("Main/Ani/05_Critical/Label_Name").GetComponent<UILabel>().text = DataManager.Inst.GetString(102006);
		transform.FindChild("Main/Ani/06_Dodge/Label_Name").GetComponent<UILabel>().text = DataManager.Inst.GetString(102007);
		
		
		HPButton.transform.FindChild("Label").GetComponent<UILabel>().text = DataManager.Inst.GetString(104019);
		PAtkButton.transform.FindChild("Label").GetComponent<UILabel>().text = DataManager.Inst.GetString(104019);
		MAtkButton.transform.FindChild("Label").GetComponent<UILabel>().text = DataManager.Inst.GetString(104019);
		DefButton.transform.FindChild("Label").GetComponent<UILabel>().text = DataManager.Inst.GetString(104019);
		CriButton.transform.FindChild("Label").GetComponent<UILabel>().text = DataManager.Inst.GetString(104019);
		DodgeButton.transform.FindChild("Label").GetComponent<UILabel>().text = DataManager.Inst.GetString(104019);
		transform.FindChild("Main/Ani/Button_Reset/Label_Reset").GetComponent<UILabel>().text = DataManager.Inst.GetString(102008);

		transform.FindChild("Main/Ani/Button_Exit/Label").GetComponent<UILabel>().text = DataManager.Inst.GetString(102032);
		// m_Init is set before the sound loads. If a load throws, a later Open will not run Init
		// again.
		m_Init = true;
		
		upSound = (AudioClip)Resources.Load(DataManager.Inst.IGResourcePath.Get(290011).Path);
		resetSound = (AudioClip)Resources.Load(DataManager.Inst.IGResourcePath.Get(290029).Path);
	}
	
	/// <summary>
	/// Rewrites every level label and every current/next value pair. The current-level row is
	/// dereferenced without a null check, so the table must contain a row for each stat's current
	/// level.
	/// </summary>
	void Update_Stat()
	{
		Infomation I = Infomation.shared;
		HPLevel.text = I.hplv.ToString();
		PAtkLevel.text = I.patklv.ToString();
		MAtkLevel.text = I.matklv.ToString();
		DefLevel.text = I.pdeflv.ToString();
		CriLevel.text = I.crilv.ToString();
		DodgeLevel.text = I.dodgelv.ToString();
		
		CalsaRo.IGContainer<CalsaRo.IGStatLevel> StatGV = DataManager.Inst.IGStatLevel;
		CalsaRo.IGStatLevel current;
		CalsaRo.IGStatLevel next;
		
		current = StatGV.Get(I.hplv);
		next = StatGV.Get(I.hplv + 1);
		
		HPCurrentValue.text = Util.GetCommaStr(current.HP);
		// A null next row means the stat is at maximum, so only the current value stays visible.
		if(next == null)
		{
			HPArrow.SetActive(false);
			HPNextValue.gameObject.SetActive(false);
		}
		else
		{
			HPArrow.SetActive(true);
			HPNextValue.gameObject.SetActive(true);
			// The label is shrunk to 10x10 before the new text is set, so that MakePixelPerfect
			// sizes it from the new text instead of the previous size.
			HPNextValue.width = 10;
			HPNextValue.height = 10;
			HPNextValue.text = Util.GetCommaStr(next.HP);
			HPNextValue.MakePixelPerfect();
		}

		current = StatGV.Get(I.patklv);
		next = StatGV.Get(I.patklv + 1);

		PAtkCurrentValue.text = Util.GetCommaStr(current.PAtk);
		if(next == null)
		{
			PAtkArrow.SetActive(false);
			PAtkNextValue.gameObject.SetActive(false);
		}
		else
		{
			PAtkArrow.SetActive(true);
			PAtkNextValue.gameObject.SetActive(true);
			PAtkNextValue.width = 10;
			PAtkNextValue.height = 10;
			PAtkNextValue.text = Util.GetCommaStr(next.PAtk);
			PAtkNextValue.MakePixelPerfect();
		}

		current = StatGV.Get(I.matklv);
		next = StatGV.Get(I.matklv + 1);

		MAtkCurrentValue.text = Util.GetCommaStr(current.MAtk);
		if(next == null)
		{
			MAtkArrow.SetActive(false);
			MAtkNextValue.gameObject.SetActive(false);
		}
		else
		{
			MAtkArrow.SetActive(true);
			MAtkNextValue.gameObject.SetActive(true);
			MAtkNextValue.width = 10;
			MAtkNextValue.height = 10;
			MAtkNextValue.text = Util.GetCommaStr(next.MAtk);
			MAtkNextValue.MakePixelPerfect();
		}

		current = StatGV.Get(I.pdeflv);
		next = StatGV.Get(I.pdeflv + 1);

		DefCurrentValue.text = Util.GetCommaStr(current.PDef);
		if(next == null)
		{
			DefArrow.SetActive(false);
			DefNextValue.gameObject.SetActive(false);
		}
		else
		{
			DefArrow.SetActive(true);
			DefNextValue.gameObject.SetActive(true);
			DefNextValue.width = 10;
			DefNextValue.height = 10;
			DefNextValue.text = Util.GetCommaStr(next.PDef);
			DefNextValue.MakePixelPerfect();
		}

		current = StatGV.Get(I.crilv);
		next = StatGV.Get(I.crilv + 1);

		// Crit is divided by 10 before percent formatting. A table value of 125 is passed as 12.5.
		CriCurrentValue.text = Util.GetPersentStr_Unsign(current.Crit / 10f);
		if(next == null)
		{
			CriArrow.SetActive(false);
			CriNextValue.gameObject.SetActive(false);
		}
		else
		{
			CriArrow.SetActive(true);
			CriNextValue.gameObject.SetActive(true);
			CriNextValue.width = 10;
			CriNextValue.height = 10;
			CriNextValue.text = Util.GetPersentStr_Unsign(next.Crit / 10f);
			CriNextValue.MakePixelPerfect();
		}

		current = StatGV.Get(I.dodgelv);
		next = StatGV.Get(I.dodgelv + 1);

		// Dodge uses the same tenths scale as Crit.
		DodgeCurrentValue.text = Util.GetPersentStr_Unsign(current.Dodge / 10f);
		if(next == null)
		{
			DodgeArrow.SetActive(false);
			DodgeNextValue.gameObject.SetActive(false);
		}
		else
		{
			DodgeArrow.SetActive(true);
			DodgeNextValue.gameObject.SetActive(true);
			DodgeNextValue.width = 10;
			DodgeNextValue.height = 10;
			DodgeNextValue.text = Util.GetPersentStr_Unsign(next.Dodge / 10f);
			DodgeNextValue.MakePixelPerfect();
		}
	}
	
	/// <summary>
	/// Chooses between the upgrade button and the max marker for each stat. The cost shown on the
	/// button is read from the current-level row, the same row the click handlers check ruby
	/// against.
	/// </summary>
	void Update_Button()
	{
		Infomation I = Infomation.shared;
		CalsaRo.IGContainer<CalsaRo.IGStatLevel> StatGV = DataManager.Inst.IGStatLevel;

		// HP Upgrade
		if(StatGV.Get(I.hplv + 1) == null)
		{
			HPMaxButton.SetActive(true);
			HPButton.gameObject.SetActive(false);
		}
		else
		{
			HPMaxButton.SetActive(false);
			HPButton.gameObject.SetActive(true);
			HPButton.transform.FindChild("Label_Num").GetComponent<UILabel>().text = Util.GetCommaStr(StatGV.Get(I.hplv).NeedRuby_HP); 
		}

		// Attack Upgrade
		if(StatGV.Get(I.patklv + 1) == null)
		{
			PAtkMaxButton.SetActive(true);
			PAtkButton.gameObject.SetActive(false);	
		}
		else
		{
			PAtkMaxButton.SetActive(false);
			PAtkButton.gameObject.SetActive(true);
			PAtkButton.transform.FindChild("Label_Num").GetComponent<UILabel>().text = Util.GetCommaStr(StatGV.Get(I.patklv).NeedRuby_PAtk); 
		}

		// Magic Upgrade
		if(StatGV.Get(I.matklv + 1) == null)
		{
			MAtkMaxButton.SetActive(true);
			MAtkButton.gameObject.SetActive(false);	
		}
		else
		{
			MAtkMaxButton.SetActive(false);
			MAtkButton.gameObject.SetActive(true);
			MAtkButton.transform.FindChild("Label_Num").GetComponent<UILabel>().text = Util.GetCommaStr(StatGV.Get(I.matklv).NeedRuby_MAtk); 
		}

		// PDef Upgrade 
		if(StatGV.Get(I.pdeflv + 1) == null)
		{
			DefMaxButton.SetActive(true);
			DefButton.gameObject.SetActive(false);	
		}
		else
		{
			DefMaxButton.SetActive(false);
			DefButton.gameObject.SetActive(true);
			DefButton.transform.FindChild("Label_Num").GetComponent<UILabel>().text = Util.GetCommaStr(StatGV.Get(I.pdeflv).NeedRuby_PDef); 
		}

		// Critical Upgrade
		if(StatGV.Get(I.crilv + 1) == null)
		{
			CriMaxButton.SetActive(true);
			CriButton.gameObject.SetActive(false);	
		}
		else
		{
			CriMaxButton.SetActive(false);
			CriButton.gameObject.SetActive(true);
			CriButton.transform.FindChild("Label_Num").GetComponent<UILabel>().text = Util.GetCommaStr(StatGV.Get(I.crilv).NeedRuby_Crit); 
		}

		// Dodge Upgrade
		if(StatGV.Get(I.dodgelv + 1) == null)
		{
			DodgeMaxButton.SetActive(true);
			DodgeButton.gameObject.SetActive(false);	
		}
		else
		{
			DodgeMaxButton.SetActive(false);
			DodgeButton.gameObject.SetActive(true);
			DodgeButton.transform.FindChild("Label_Num").GetComponent<UILabel>().text = Util.GetCommaStr(StatGV.Get(I.dodgelv).NeedRuby_Dodge); 
		}
	}
	
	/// <summary>
	/// Puts a button into its max-level look: the caption, cost and icon children are hidden, the
	/// "Max" child is shown, and the button is disabled. It needs children named Label, Label_Num,
	/// Sprite and Max.
	/// </summary>
	void MaxLevelButton(UIButton _Button)
	{
		_Button.transform.FindChild("Label").gameObject.SetActive(false);
		_Button.transform.FindChild("Label_Num").gameObject.SetActive(false);
		_Button.transform.FindChild("Sprite").gameObject.SetActive(false);
		_Button.transform.FindChild("Max").gameObject.SetActive(true);
		_Button.isEnabled = false;
	}

	/// <summary>
	/// Reverses MaxLevelButton: the caption, cost and icon are shown, "Max" is hidden, the cost is
	/// written with comma formatting, and the button is re-enabled.
	/// </summary>
	void SetButton(UIButton _Button, int _NeedRuby)
	{
		_Button.transform.FindChild("Label").gameObject.SetActive(true);
		_Button.transform.FindChild("Label_Num").gameObject.SetActive(true);
		_Button.transform.FindChild("Sprite").gameObject.SetActive(true);
		_Button.transform.FindChild("Max").gameObject.SetActive(false);
				
		_Button.transform.FindChild("Label_Num").GetComponent<UILabel>().text = Util.GetCommaStr(_NeedRuby);
		_Button.isEnabled = true;
	}
	
	/// <summary>
	/// The reset price comes from Infomation.shared.StatResetDiamond, which Receive_Reset updates
	/// after each reset.
	/// </summary>
	void Update_ResetCost()
	{
		ResetCost.text = Util.GetCommaStr(Infomation.shared.StatResetDiamond);
	}
	
	/// <summary>
	/// Moves the level-up effect onto the upgraded stat's panel and shows the ruby spent above its
	/// button. Both objects are hidden first, so that a repeated upgrade activates them again.
	/// </summary>
	void Play_Effect(ProtoDataModel.PD_Stat _Stat)
	{
		EffectObject.gameObject.SetActive(false);
		ConsumeObject.gameObject.SetActive(false);

		// _Stat.Level is the level after the upgrade, so row Level-1 holds the cost that was just
		// paid. Example: a new level of 6 reads the NeedRuby value from row 5.
		CalsaRo.IGStatLevel next = DataManager.Inst.IGStatLevel.Get(_Stat.Level - 1);

		// Server stat types 1, 3, 4, 5, 7 and 8 map to HP, PAtk, MAtk, PDef, Crit and Dodge. Any
		// other type returns with both objects hidden and no sound.
		switch(_Stat.StatType)
		{
		case 1:
			EffectObject.transform.position = transform.FindChild("Main/Ani/01_HP/BG_02").position;
			ConsumeObject.transform.position = HPButton.transform.position;
			ConsumeObject.transform.FindChild("Ani/Label").GetComponent<UILabel>().text = "- " + Util.GetCommaStr(next.NeedRuby_HP);
			break;
		case 3:
			EffectObject.transform.position = transform.FindChild("Main/Ani/02_Attack/BG_02").position;
			ConsumeObject.transform.position = PAtkButton.transform.position;
			ConsumeObject.transform.FindChild("Ani/Label").GetComponent<UILabel>().text = "- " + Util.GetCommaStr(next.NeedRuby_PAtk);
			break;
		case 4:
			EffectObject.transform.position = transform.FindChild("Main/Ani/03_Magic/BG_02").position;
			ConsumeObject.transform.position = MAtkButton.transform.position;
			ConsumeObject.transform.FindChild("Ani/Label").GetComponent<UILabel>().text = "- " + Util.GetCommaStr(next.NeedRuby_MAtk);
			break;
		case 5:
			EffectObject.transform.position = transform.FindChild("Main/Ani/04_Defence/BG_02").position;
			ConsumeObject.transform.position = DefButton.transform.position;
			ConsumeObject.transform.FindChild("Ani/Label").GetComponent<UILabel>().text = "- " + Util.GetCommaStr(next.NeedRuby_PDef);
			break;
		case 7:
			EffectObject.transform.position = transform.FindChild("Main/Ani/05_Critical/BG_02").position;
			ConsumeObject.transform.position = CriButton.transform.position;
			ConsumeObject.transform.FindChild("Ani/Label").GetComponent<UILabel>().text = "- " + Util.GetCommaStr(next.NeedRuby_Crit);
			break;
		case 8:
			EffectObject.transform.position = transform.FindChild("Main/Ani/06_Dodge/BG_02").position;
			ConsumeObject.transform.position = DodgeButton.transform.position;
			ConsumeObject.transform.FindChild("Ani/Label").GetComponent<UILabel>().text = "- " + Util.GetCommaStr(next.NeedRuby_Dodge);
			break;
		default:
			return;
		}
		EffectObject.gameObject.SetActive(true);
		ConsumeObject.gameObject.SetActive(true);
		SoundManager.shared.SFXPlay(upSound);
	}
	
	/// <summary>
	/// Places the info tooltip 20 local units to the right of the chosen stat's background and
	/// fills it with that stat's description. An unknown name returns and leaves the tooltip as it
	/// was.
	/// </summary>
	void OpenToolTip(string _StatName)
	{
		int text = -1;
		if(_StatName == "HP")
		{
			StatInfoToolTip.transform.position = transform.FindChild("Main/Ani/01_HP/BG_02").position;
			StatInfoToolTip.transform.localPosition += Vector3.right * 20;
			text = 104401;
		}
		else if(_StatName == "PAtk")
		{
			StatInfoToolTip.transform.position = transform.FindChild("Main/Ani/02_Attack/BG_02").position;
			StatInfoToolTip.transform.localPosition += Vector3.right * 20;
			text = 104402;
		}
		else if(_StatName == "MAtk")
		{
			StatInfoToolTip.transform.position = transform.FindChild("Main/Ani/03_Magic/BG_02").position;
			StatInfoToolTip.transform.localPosition += Vector3.right * 20;
			text = 104403;
		}
		else if(_StatName == "PDef")
		{
			StatInfoToolTip.transform.position = transform.FindChild("Main/Ani/04_Defence/BG_02").position;
			StatInfoToolTip.transform.localPosition += Vector3.right * 20;
			text = 104404;
		}
		else if(_StatName == "Cri")
		{
			StatInfoToolTip.transform.position = transform.FindChild("Main/Ani/05_Critical/BG_02").position;
			StatInfoToolTip.transform.localPosition += Vector3.right * 20;
			text = 104405;
		}
		else if(_StatName == "Dodge")
		{
			StatInfoToolTip.transform.position = transform.FindChild("Main/Ani/06_Dodge/BG_02").position;
			StatInfoToolTip.transform.localPosition += Vector3.right * 20;
			text = 104406;
		}
		else
		{
			return;
		}
		
		UILabel label = StatInfoToolTip.transform.FindChild("Label").GetComponent<UILabel>();
		// Width is first set to the 400 cap, so the text lays out within that limit before
		// printedSize is read.
		label.width = 400;
		
		label.text = DataManager.Inst.GetString(text);
		// The label narrows to the printed text width, capped at 400, then rounds up to an even
		// number. Example: 313 becomes 314, and 520 becomes 400.
		label.width = Mathf.Min((int)label.printedSize.x, 400);
		label.width = (label.width%2 == 0) ? label.width : label.width+1;
		
		StatInfoToolTip.SetActive(true);
		// Restarting the timer by name means each tap gives the tooltip a fresh four seconds, not
		// the rest of an earlier countdown.
		StopCoroutine("ToolTipTimer");
		StartCoroutine("ToolTipTimer");
	}
	
	/// <summary>
	/// Adds up Time.deltaTime each frame and hides the tooltip once four seconds of scaled time
	/// have passed.
	/// </summary>
	IEnumerator ToolTipTimer()
	{
		var _Timer = 0.0f;
		while(_Timer < 4.0f)
		{
			_Timer += Time.deltaTime;
			yield return null;
		}
		StatInfoToolTip.SetActive(false);
	}

	/// <summary>
	/// Turning ResetObject off then on restarts its animation. The top bar is adjusted about 1.17 s
	/// in, and the object is hidden after another second, about 2.17 s in total.
	/// </summary>
	IEnumerator Animation_Reset()
	{
		ResetObject.SetActive(false);
		ResetObject.SetActive(true);
		SoundManager.shared.SFXPlay(resetSound);
		yield return new WaitForSeconds(1.1666666f);
		MainUIManager.Instance.TopAdjust();
		yield return new WaitForSeconds(1.0f);
		ResetObject.SetActive(false);
	}

	/// <summary>
	/// Keeps the busy indicator up while the protocol handler reports Wait. On Fail it shows the
	/// handler's error in a popup that calls GoTitle, then closes the panel.
	/// </summary>
	IEnumerator Receive_Upgrade()
	{
		MainUIManager.Instance.Indicator(true);

		while(GameContants.Player_ProtocolHandler.State == NetworkState.Wait)
		{
			yield return null;
		}

		if(GameContants.Player_ProtocolHandler.State == NetworkState.Fail)
		{
			PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), GameContants.Player_ProtocolHandler.errorMsg, true, Infomation.shared.GoTitle);
			MainUIManager.Instance.Indicator(false);
			Close();
		}
		else
		{
			ProtoDataModel.PD_Stat NewStatInfo = GameContants.Player_ProtocolHandler.statInfo;
			// The handler's statInfo and money are nulled after they are applied, so the next
			// response cannot be confused with this one. NewStatInfo still holds the reference
			// that Play_Effect needs.
			Infomation.shared.SetStat(NewStatInfo, true);
			GameContants.Player_ProtocolHandler.statInfo = null;

			ProtoDataModel.PD_Money NewMoney = GameContants.Player_ProtocolHandler.money;
			Infomation.shared.SetMoney(NewMoney, true, true);
			GameContants.Player_ProtocolHandler.money = null;
			
			MainUIManager.Instance.TopAdjust();

			MainUIManager.Instance.Indicator(false);
			
			// The refresh runs after SetStat, so the labels, buttons and effect all read the new
			// level.
			Update_Stat();
			Update_Button();
			Play_Effect(NewStatInfo);
			
			// Reaching this tutorial step during an upgrade tells the server to move to the last
			// mascot step.
			if(Infomation.shared.tutorialStep == TutorialStep.Status_Mascot3)
			{
				GameContants.Player_ProtocolHandler.SEND_TUTORIAL_STEP((int)TutorialStep.Status_MascotLast);
			}
		}
	}

	/// <summary>
	/// Follows the same wait and failure handling as Receive_Upgrade. On success it applies the
	/// full money list, stat list and next reset price from the response.
	/// </summary>
	IEnumerator Receive_Reset()
	{
		MainUIManager.Instance.Indicator(true);

		while(GameContants.Player_ProtocolHandler.State == NetworkState.Wait)
		{
			yield return null;
		}

		if(GameContants.Player_ProtocolHandler.State == NetworkState.Fail)
		{
			PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), GameContants.Player_ProtocolHandler.errorMsg, true, Infomation.shared.GoTitle);
			MainUIManager.Instance.Indicator(false);
			Close();
		}
		else
		{
			// Only the first diamond entry is applied, with the last argument true, and then the
			// top bar is adjusted. The other currencies are applied afterwards with false.
			for(int i = 0; i < GameContants.Player_ProtocolHandler.moneyList.Count; ++i)
			{
				if(GameContants.Player_ProtocolHandler.moneyList[i].Type == CalsaRo.IGTypeMONEY.DIAMOND.Key)
				{
					Infomation.shared.SetMoney(GameContants.Player_ProtocolHandler.moneyList[i], true, true);
					break;
				}
			}
			MainUIManager.Instance.TopAdjust();
			
			for(int i = 0; i < GameContants.Player_ProtocolHandler.moneyList.Count; ++i)
			{
				if(GameContants.Player_ProtocolHandler.moneyList[i].Type != CalsaRo.IGTypeMONEY.DIAMOND.Key)
				{
					Infomation.shared.SetMoney(GameContants.Player_ProtocolHandler.moneyList[i], true, false);
				}
			}
			GameContants.Player_ProtocolHandler.moneyList = null;

			Infomation.shared.SetStat(GameContants.Player_ProtocolHandler.statList, true);
			GameContants.Player_ProtocolHandler.statList = null;

			// After copying the next reset price, the handler field is set to -1.
			Infomation.shared.StatResetDiamond = GameContants.Player_ProtocolHandler.StatResetDiamond;
			GameContants.Player_ProtocolHandler.StatResetDiamond = -1;

			MainUIManager.Instance.Indicator(false);

			Update_Stat();
			Update_Button();
			Update_ResetCost();
			
			// The reset animation is restarted by name, so a second reset replays it from the
			// start.
			StopCoroutine("Animation_Reset");
			StartCoroutine("Animation_Reset");
		}
	}
	
	
	
	
	
	public void OnClick_Close()
	{
		Close();
	}

	/// <summary>
	/// A stat that is already maxed, or has no row for its current level, ignores the click. If the
	/// ruby is less than the cost in the current-level row, the lack popup opens with Close as its
	/// callback. Otherwise the stat key is sent, and Receive_Upgrade waits for the handler to leave
	/// the Wait state.
	/// </summary>
	public void OnClick_HP_UpgradeButton()
	{
		if(DataManager.Inst.IGStatLevel.Get(Infomation.shared.hplv + 1) == null)
			return;

		CalsaRo.IGStatLevel current = DataManager.Inst.IGStatLevel.Get(Infomation.shared.hplv);
		if(current == null)
			return;

		if(Infomation.shared.Ruby < current.NeedRuby_HP)
		{
			MainUIManager.Instance.lackPopup.Open(LackPopup.Type.Ruby, Close);
			return;
		}

		GameContants.Player_ProtocolHandler.SEND_STAT_LVUP(CalsaRo.IGTypeSTAT.HP.Key);
		StartCoroutine("Receive_Upgrade");
	}
	
	/// <summary>
	/// Same flow as the HP upgrade, using the physical-attack level, cost and stat key.
	/// </summary>
	public void OnClick_PAtk_UpgradeButton()
	{
		if(DataManager.Inst.IGStatLevel.Get(Infomation.shared.patklv + 1) == null)
			return;
			
		CalsaRo.IGStatLevel current = DataManager.Inst.IGStatLevel.Get(Infomation.shared.patklv);
		if(current == null)
			return;
		
		if(Infomation.shared.Ruby < current.NeedRuby_PAtk)
		{
			MainUIManager.Instance.lackPopup.Open(LackPopup.Type.Ruby, Close);
			return;
		}

		GameContants.Player_ProtocolHandler.SEND_STAT_LVUP(CalsaRo.IGTypeSTAT.PATK.Key);
		StartCoroutine("Receive_Upgrade");
	}
	
	/// <summary>
	/// Same flow as the HP upgrade, using the magic-attack level, cost and stat key.
	/// </summary>
	public void OnClick_MAtk_UpgradeButton()
	{
		if(DataManager.Inst.IGStatLevel.Get(Infomation.shared.matklv+1) == null)
			return;
			
		CalsaRo.IGStatLevel current = DataManager.Inst.IGStatLevel.Get(Infomation.shared.matklv);
		if(current == null)
			return;
		
		if(Infomation.shared.Ruby < current.NeedRuby_MAtk)
		{
			MainUIManager.Instance.lackPopup.Open(LackPopup.Type.Ruby, Close);
			return;
		}
		
		GameContants.Player_ProtocolHandler.SEND_STAT_LVUP(CalsaRo.IGTypeSTAT.MATK.Key);
		StartCoroutine("Receive_Upgrade");
	}
	
	/// <summary>
	/// Same flow as the HP upgrade, using the defence level, PDef cost and stat key.
	/// </summary>
	public void OnClick_Def_UpgradeButton()
	{
		if(DataManager.Inst.IGStatLevel.Get(Infomation.shared.pdeflv + 1) == null)
			return;
			
		CalsaRo.IGStatLevel current = DataManager.Inst.IGStatLevel.Get(Infomation.shared.pdeflv);
		if(current == null)
			return;
		
		if(Infomation.shared.Ruby < current.NeedRuby_PDef)
		{
			MainUIManager.Instance.lackPopup.Open(LackPopup.Type.Ruby, Close);
			return;
		}
		
		GameContants.Player_ProtocolHandler.SEND_STAT_LVUP(CalsaRo.IGTypeSTAT.PDEF.Key);
		StartCoroutine("Receive_Upgrade");
	}
	
	/// <summary>
	/// Same flow as the HP upgrade, using the critical level, cost and stat key.
	/// </summary>
	public void OnClick_Cri_UpgradeButton()
	{
		if(DataManager.Inst.IGStatLevel.Get(Infomation.shared.crilv+1) == null)
			return;

		CalsaRo.IGStatLevel current = DataManager.Inst.IGStatLevel.Get(Infomation.shared.crilv);
		if(current == null)
			return;
		
		if(Infomation.shared.Ruby < current.NeedRuby_Crit)
		{
			MainUIManager.Instance.lackPopup.Open(LackPopup.Type.Ruby, Close);
			return;
		}
		
		GameContants.Player_ProtocolHandler.SEND_STAT_LVUP(CalsaRo.IGTypeSTAT.CRIT.Key);
		StartCoroutine("Receive_Upgrade");
	}
	
	/// <summary>
	/// Same flow as the HP upgrade, using the dodge level, cost and stat key.
	/// </summary>
	public void OnClick_Dodge_UpgradeButton()
	{
		if(DataManager.Inst.IGStatLevel.Get(Infomation.shared.dodgelv+1) == null)
			return;

		CalsaRo.IGStatLevel current = DataManager.Inst.IGStatLevel.Get(Infomation.shared.dodgelv);
		if(current == null)
			return;
		
		if(Infomation.shared.Ruby < current.NeedRuby_Dodge)
		{
			MainUIManager.Instance.lackPopup.Open(LackPopup.Type.Ruby, Close);
			return;
		}
		
		GameContants.Player_ProtocolHandler.SEND_STAT_LVUP(CalsaRo.IGTypeSTAT.DODGE.Key);
		StartCoroutine("Receive_Upgrade");
	}
	
	
	
	
	
	/// <summary>
	/// The strings passed here must match the names OpenToolTip compares against, or the tap does
	/// nothing.
	/// </summary>
	public void OnClick_HP()
	{
		OpenToolTip("HP");
	}
	
	public void OnClick_PAtk()
	{
		OpenToolTip("PAtk");
	}
	
	public void OnClick_MAtk()
	{
		OpenToolTip("MAtk");
	}
	
	public void OnClick_PDef()
	{
		OpenToolTip("PDef");
	}
	
	public void OnClick_Cri()
	{
		OpenToolTip("Cri");
	}
	
	public void OnClick_Dodge()
	{
		OpenToolTip("Dodge");
	}

	/// <summary>
	/// With too few diamonds for the current reset price, the lack popup opens. Otherwise a
	/// two-button confirmation is shown, and its answer goes to ResetOK.
	/// </summary>
	public void OnClick_ResetButton()
	{
		if(Infomation.shared.Dia < Infomation.shared.StatResetDiamond)
		{
			MainUIManager.Instance.lackPopup.Open(LackPopup.Type.Diamond, Close);
			return;
		}

		PopupManager.instance.PopupSet(PopupType.Button2, DataManager.Inst.GetString(100201), DataManager.Inst.GetString(102015), false, ResetOK);
	}

	/// <summary>
	/// A false answer means the confirmation was declined, so nothing is sent. On true, the reset
	/// request goes out before Receive_Upgrade's counterpart, Receive_Reset, starts polling.
	/// </summary>
	void ResetOK(bool b)
	{
		if(b == false)
			return;

		GameContants.Player_ProtocolHandler.SEND_STAT_RESET();
		StartCoroutine("Receive_Reset");
	}
	
	/// <summary>
	/// Releases the loaded clips and every inspector reference when the panel object is destroyed.
	/// </summary>
	void OnDestroy()
	{
		upSound = null;
		resetSound = null;
		
		HPCurrentValue = null;
		HPArrow = null;
		HPNextValue = null;
		PAtkCurrentValue = null;
		PAtkArrow = null;
		PAtkNextValue = null;
		MAtkCurrentValue = null;
		MAtkArrow = null;
		MAtkNextValue = null;
		DefCurrentValue = null;
		DefArrow = null;
		DefNextValue = null;
		CriCurrentValue = null;
		CriArrow = null;
		CriNextValue = null;
		DodgeCurrentValue = null;
		DodgeArrow = null;
		DodgeNextValue = null;
		
		HPLevel = null;
		PAtkLevel = null;
		MAtkLevel = null;
		DefLevel = null;
		CriLevel = null;
		DodgeLevel = null;
		
		HPButton = null;
		PAtkButton = null;
		MAtkButton = null;
		DefButton = null;
		CriButton = null;
		DodgeButton = null;
		HPMaxButton = null;
		PAtkMaxButton = null;
		MAtkMaxButton = null;
		DefMaxButton = null;
		CriMaxButton = null;
		DodgeMaxButton = null;
		
		StatInfoToolTip = null;
		EffectObject = null;
		ResetObject = null;
		ConsumeObject = null;
		ResetCost = null;
	}
}
