/*
 * Drives a scrollable stage map: it draws every stage button from the player's stage records and
 * the stage table, places a marker on the furthest reached stage, animates changes after a stage
 * result or gateway clear, shows friend avatars and routes stage taps. SetWorld draws the map from
 * Infomation.shared.SavedBeforeStage where it exists, so _Animation_RenewWorld can then animate
 * from that saved state to the matching stageList entry through RenewChangeStageInfo and the
 * button coroutines. m_LastStageIndex holds the marker's stage, and RenewLastStage only records a
 * move in m_LastStageChange. _Animation_RenewWorld and _RenewGateway copy that pending value into
 * m_LastStageIndex after their own checks have used the old one. Every button is found by looking
 * up a child of Stages whose name is the stage's table index as text.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using ProtoDataModel;

/// <summary>
/// Sits on the map object itself: LookCurrentPlayStage scrolls using this object's localPosition
/// and its UIScrollView component.
/// </summary>
public class World : MonoBehaviour {

	/// <summary>
	/// Parent of the stage buttons. Each child must be named with its stage table index, because
	/// every lookup here is Stages.Find(index.ToString()) or a parse of the child name.
	/// </summary>
	public Transform Stages;
	/// <summary>
	/// Marker placed at a stage button's localPosition: set at once in SetWorld and moved with
	/// easing in _RenewLastStage_Animation.
	/// </summary>
	public Transform user;
	/// <summary>
	/// Template that SetFriendPosition clones once for each stage that shows a friend.
	/// </summary>
	public GameObject FriendObj;
	public GameObject Star1Obj;
	public GameObject Star2Obj;
	public GameObject Star3Obj;
	/// <summary>
	/// The three effect objects are moved to a button and then turned off and on, so an effect that
	/// is already active starts again.
	/// </summary>
	public GameObject ChangeEffectObject;
	public GameObject OpenEffectObject;
	public GameObject BonusClearEffectObject;

	private AudioClip m_Sound_BonusClear;
	private AudioClip m_Sound_GateWayClear;

	/// <summary>
	/// Stage under the marker. SetWorld resets it to 10001 and keeps that value when no visible
	/// normal or boss stage has a StageNumber above 1.
	/// </summary>
	private int m_LastStageIndex = 10001;
	public int LastStageIndex { get { return m_LastStageIndex; } }

	/// <summary>
	/// -1 means no marker move is pending. RenewLastStage writes the stage it moved to here, and
	/// the callers commit it after their friend check, which must still compare against the old
	/// m_LastStageIndex.
	/// </summary>
	private int m_LastStageChange = -1;

	/// <summary>
	/// Friend avatars keyed by stage index. SetFriendPosition destroys all of them before it
	/// rebuilds, so repeated calls do not stack copies.
	/// </summary>
	private Dictionary<int, GameObject> m_SavedFriendList = new Dictionary<int, GameObject>();

	/// <summary>
	/// Loads the two clips that are played directly. The other sounds are loaded from the path
	/// table at the point where they play.
	/// </summary>
	void Awake ()
	{
		m_Sound_BonusClear = (AudioClip)Resources.Load(DataManager.Inst.IGResourcePath.Get(290028).Path);
		m_Sound_GateWayClear = (AudioClip)Resources.Load(DataManager.Inst.IGResourcePath.Get(290042).Path);
	}

	/// <summary>
	/// SetWorld runs before SetFriendPosition, so buttons already have their active state when
	/// avatars are parented to them.
	/// </summary>
	void Start () 
	{
		SetWorld();
		
		SetFriendPosition();
	}

	public void SetWorld ()
	{
		// Merges the stage records keyed by TID. Where SavedBeforeStage has the same TID, it
		// replaces the list entry, so the map shows the state before the latest result. Duplicate
		// TIDs are overwritten by the later entry.
		Dictionary<int, WorldData> _StageData = new Dictionary<int, WorldData>();

		if (Infomation.shared.stageList != null)
		{
			for (int i = 0 ; i < Infomation.shared.stageList.Count ; i++)
			{
				PD_Stage _Stage;

				if (Infomation.shared.SavedBeforeStage != null)
				{
					if (Infomation.shared.stageList[i].TID == Infomation.shared.SavedBeforeStage.TID)
					{
						_Stage = Infomation.shared.SavedBeforeStage;
					}
					else
					{
						_Stage = Infomation.shared.stageList[i];
					}
				}
				else
				{
					_Stage = Infomation.shared.stageList[i];
				}
			
				if (_StageData.ContainsKey(_Stage.TID))
				{
					_StageData[_Stage.TID] = new WorldData(_Stage.TID , _Stage.IsClear , _Stage.StageMission);
				}

				else
				{
					_StageData.Add(_Stage.TID , new WorldData(_Stage.TID , _Stage.IsClear , _Stage.StageMission));
				}
			}
		}

		// Collects the successors of every cleared stage. A NextStage value of 0 means no
		// successor.
		Dictionary<int, WorldData>.Enumerator _Enumerator_StageData = _StageData.GetEnumerator();

		List<int> _NextStage = new List<int>();

		while (_Enumerator_StageData.MoveNext())
		{
			// Records with Clear 0 open nothing, so only cleared stages add successors.
			if (_Enumerator_StageData.Current.Value.Clear == 0) continue;

			CalsaRo.IGStage _StageInfo = DataManager.Inst.IGStage.Get(_Enumerator_StageData.Current.Value.Index);

			if (_StageInfo == null)
			{
				Debug.LogError("StageIndex Does Not Exist In Table Data - Index : " + _Enumerator_StageData.Current.Value.Index);
				continue;
			}

			if (_StageInfo.NextStage01 != 0)
			{
				_NextStage.Add(_StageInfo.NextStage01);
			}

			if (_StageInfo.NextStage02 != 0)
			{
				_NextStage.Add(_StageInfo.NextStage02);
			}

			if (_StageInfo.NextStage03 != 0)
			{
				_NextStage.Add(_StageInfo.NextStage03);
			}
		}

		// Successors with no record are added as uncleared entries with a null mission list. Later
		// steps then draw them as playable but not cleared through SetStageButton.
		for (int i = 0 ; i < _NextStage.Count ; i++)
		{
			if (_StageData.ContainsKey(_NextStage[i]) == false)
			{
				_StageData.Add(_NextStage[i] , new WorldData(_NextStage[i] , 0 , null));
			}
		}

		// Starting at 1 means a stage must have StageNumber 2 or more to replace the default. For
		// example, visible normal stages with numbers 1, 4 and 7 leave the index of the stage
		// numbered 7.
		int _MaxStageNumber = 1;
		m_LastStageIndex = 10001;
		m_LastStageChange = -1;

		for (int i = 0 ; i < Stages.childCount ; i++)
		{
			Transform _Trans_StageButton = Stages.GetChild(i);

			int _StageIndex;
			// A name that is not a number parses to 0, and 0 is then looked up in the table like
			// any other index.
			int.TryParse(_Trans_StageButton.name, out _StageIndex);

			CalsaRo.IGStage _StageInfo = DataManager.Inst.IGStage.Get(_StageIndex);

			if (_StageInfo == null)
			{
				Debug.LogError("StageIndex Does Not Exist In Table Data - Index : " + _Trans_StageButton.name);
				continue;
			}

			if (_StageData.ContainsKey(_StageIndex))
			{
				SetStageButtonText(_Trans_StageButton, _StageInfo);

				// Cleared stages are drawn by display type. Bonus buttons are hidden, gateways
				// show their Open child, and normal, boss and raid buttons show stars and wings
				// from the mission count.
				if (_StageData[_StageIndex].Clear == 1)
				{
					if (_StageInfo.DisplayType == CalsaRo.IGTypeSTAGEDISPLAYTYPE.NORMAL.Key || _StageInfo.DisplayType == CalsaRo.IGTypeSTAGEDISPLAYTYPE.BOSS.Key) 
					{
						if (_StageData[_StageIndex].StageMission != null)
						{
							// The mission count picks the sprite: 3 or fewer uses the basic clear
							// sprite, and 4 or more uses the fast sprite. For example, 3 gives
							// basic and 4 gives fast.
							if (_StageData[_StageIndex].StageMission.Count <= 3)
							{
								_Trans_StageButton.GetComponent<WorldStageButton>().ChangeSprite("Worldmap_stage_clear_basic");
							}
							else
							{
								_Trans_StageButton.GetComponent<WorldStageButton>().ChangeSprite("Worldmap_stage_clear_fast");
							}

							_Trans_StageButton.GetComponent<WorldStageButton>().MissionStar(_StageData[_StageIndex].StageMission.Count);
							_Trans_StageButton.GetComponent<WorldStageButton>().SetWing(_StageData[_StageIndex].StageMission.Count);
						}
					}

					else if (_StageInfo.DisplayType == CalsaRo.IGTypeSTAGEDISPLAYTYPE.GATEWAY.Key)
					{
						_Trans_StageButton.transform.FindChild("Close").gameObject.SetActive(false);
						_Trans_StageButton.transform.FindChild("Open").gameObject.SetActive(true);
					}

					else if (_StageInfo.DisplayType == CalsaRo.IGTypeSTAGEDISPLAYTYPE.RAID.Key)
					{
						_Trans_StageButton.gameObject.SetActive(true);
						// Unlike the normal and boss branch, this branch has no null check on
						// StageMission.
						_Trans_StageButton.GetComponent<WorldStageButton>().MissionStar(_StageData[_StageIndex].StageMission.Count);
						_Trans_StageButton.GetComponent<WorldStageButton>().SetWing(_StageData[_StageIndex].StageMission.Count);
					}

					else if (_StageInfo.DisplayType == CalsaRo.IGTypeSTAGEDISPLAYTYPE.BONUS.Key)
					{
						_Trans_StageButton.gameObject.SetActive(false);
					}
				}

				else
				{
					// Known stages that are not cleared, including successors added above, get
					// their playable look.
					SetStageButton(_Trans_StageButton, _StageInfo);
				}

				// Only active normal or boss buttons can become the marker stage, so stages hidden
				// by the steps above are skipped.
				if (_StageInfo.DisplayType == CalsaRo.IGTypeSTAGEDISPLAYTYPE.NORMAL.Key || _StageInfo.DisplayType == CalsaRo.IGTypeSTAGEDISPLAYTYPE.BOSS.Key) 
				{
					Transform _Trans = Stages.Find(_StageInfo.Index.ToString());

					if (_Trans != null && _Trans.gameObject.activeInHierarchy && _MaxStageNumber < _StageInfo.StageNumber) 
					{
						_MaxStageNumber = _StageInfo.StageNumber;
						m_LastStageIndex = _StageInfo.Index;
					}
				}
			}

			else if (_StageIndex == 10001)
			{
				_Trans_StageButton.GetComponent<WorldStageButton>().ChangeSprite("Worldmap_stage_ing");
				_Trans_StageButton.FindChild("Background/Label").GetComponent<UILabel>().color = new Color(0.7333333f, 0.8156863f, 0.2627451f);
				break;
			}
		}

		// Moves the marker onward to a successor gateway if that gateway is visible and known.
		// Each call can overwrite the index, so when several gateways qualify, the last one
		// checked wins.
		CalsaRo.IGStage _LastStage = DataManager.Inst.IGStage.Get(m_LastStageIndex);

		if (_LastStage.NextStage01 != 0)
		{
			_NextStageCheck(_StageData , _LastStage.NextStage01 , ref m_LastStageIndex);
		}

		if (_LastStage.NextStage02 != 0)
		{
			_NextStageCheck(_StageData , _LastStage.NextStage02 , ref m_LastStageIndex);
		}

		if (_LastStage.NextStage03 != 0)
		{
			_NextStageCheck(_StageData , _LastStage.NextStage03 , ref m_LastStageIndex);
		}

		// Scrolls the view before the marker is placed. It uses m_LastStageIndex after the gateway
		// adjustment unless Infomation.shared.stageID names another stage.
		LookCurrentPlayStage();

		Transform _Trans_LastStage = Stages.Find(m_LastStageIndex.ToString());

		if (_Trans_LastStage == null)
		{
			Debug.LogError("StageIndex Does Not Exist In Stages Child : " + m_LastStageIndex);
			return;
		}

		user.localPosition = _Trans_LastStage.localPosition;
	}

	/// <summary>
	/// Changes the index only when the successor's button exists and is active, its table row is a
	/// gateway, and it is in the merged stage data. Otherwise the index is left as it was.
	/// </summary>
	private void _NextStageCheck (Dictionary<int, WorldData> _Dic , int _NextStage , ref int _LastStageIndex)
	{
		Transform _Trans_StageButton = Stages.Find(_NextStage.ToString());

		if (_Trans_StageButton != null && _Trans_StageButton.gameObject.activeInHierarchy)
		{
			CalsaRo.IGStage _NextStageInfo = DataManager.Inst.IGStage.Get(_NextStage);

			if (_NextStageInfo != null && _NextStageInfo.DisplayType == CalsaRo.IGTypeSTAGEDISPLAYTYPE.GATEWAY.Key)
			{
				if (_Dic.ContainsKey(_NextStageInfo.Index))
				{
					_LastStageIndex = _NextStageInfo.Index;
				}
			}
		}
	}

	public void Animation_RenewWorld ()
	{
		StartCoroutine("_Animation_RenewWorld");
	}
	
	/// <summary>
	/// Touch is blocked during a 0.5 second pause and the button animations, and is released before
	/// the friend check.
	/// </summary>
	private IEnumerator _Animation_RenewWorld ()
	{
		MainUIManager.Instance.TouchDef(true);
		
		float _Timer = 0.0f;
		while (_Timer < 0.5f)
		{
			_Timer += Time.deltaTime;
			yield return null;
		}
		
		yield return StartCoroutine("RenewChangeStageInfo");

		MainUIManager.Instance.TouchDef(false);
		
		// SavedBeforeStage must be read after RenewChangeStageInfo has used it and cleared before
		// any later SetWorld, so that the next redraw uses stageList alone.
		PD_Stage _SavedBeforeStage = Infomation.shared.SavedBeforeStage;
		Infomation.shared.SavedBeforeStage = null;
		
		if (Infomation.shared.stageList != null && _SavedBeforeStage != null)
		{
			// Applies only when the stage under the marker has just been cleared for the first
			// time. If GetStageClearFriend returns anything other than the string "Clear Friend is
			// NULL", passDirection gets that ID and the coroutine ends, so the commit and
			// OrderProcess below do not run.
			if (_SavedBeforeStage.IsClear == 0 && _SavedBeforeStage.TID == m_LastStageIndex)
			{
				
				List<PD_Stage> _List = Infomation.shared.stageList;
				
				for (int i = 0 ; i < _List.Count ; i++)
				{
					if (_SavedBeforeStage.TID == _List[i].TID)
					{
						if (_List[i].IsClear == 1)
						{
							string _FriendPlatformID = Infomation.shared.GetStageClearFriend(m_LastStageIndex);
							
							if (_FriendPlatformID != "Clear Friend is NULL")
							{
								MainUIManager.Instance.passDirection.Set(_FriendPlatformID);
								yield break;
							}
						}
						// The search stops at the first matching TID whether or not a friend was
						// found.
						break;
					}
				}
			}
		}
		
		// Commits the marker move recorded by RenewLastStage, now that the comparison above has
		// used the old index.
		if (m_LastStageChange != -1)
		{
			m_LastStageIndex = m_LastStageChange;
			m_LastStageChange = -1;
		}
		
		MainUIManager.Instance.OrderProcess();
	}

	private IEnumerator RenewChangeStageInfo ()
	{
		// With no saved state there is nothing to compare, so no button animates.
		if (Infomation.shared.stageList == null) yield break;
		if (Infomation.shared.SavedBeforeStage == null) yield break;

		PD_Stage _Before = Infomation.shared.SavedBeforeStage;
		PD_Stage _After = null;

		for (int i = 0 ; i < Infomation.shared.stageList.Count ; i++)
		{
			if (Infomation.shared.stageList[i].TID == _Before.TID)
			{
				_After = Infomation.shared.stageList[i];
				break;
			}
		}

		// Ends quietly when the saved stage's TID is missing from stageList.
		if (_After == null) yield break;

		// The star animation is started without waiting, so it runs alongside the button
		// animation.
		StartCoroutine(MainUIManager.Instance.RenewMyStarAnimation ());

		// Both the before and after records need a non-null StageMission, because their counts are
		// read here.
		yield return StartCoroutine(_RenewChangeStageInfo_Button(_After.TID, _Before.IsClear, _Before.StageMission.Count, _After.IsClear, _After.StageMission.Count));
	}

	/// <summary>
	/// Animates one button from its old state to its new one. Only two changes animate: a first
	/// clear (0 to 1) and a replay of a stage already cleared (1 to 1). Any other pair only updates
	/// the stars.
	/// </summary>
	private IEnumerator _RenewChangeStageInfo_Button(int _Index, int _BeforeClear, int _BeforeStar, int _CurrentClear, int _CurrentStar)
	{
		Transform _StageTrans = Stages.Find(_Index.ToString());

		if (_StageTrans == null)
		{
			Debug.LogError("StageIndex Does Not Exist In Stages Child : " + _Index);
			yield break;
		}

		CalsaRo.IGStage _Stage = DataManager.Inst.IGStage.Get(_Index);
		
		if (_Stage == null)
		{
			Debug.LogError("StageIndex Does Not Exist In Table Data - Index : " + _Index);
			yield break;
		}

		// Stars are set before any animation, for every change.
		_StageTrans.GetComponent<WorldStageButton>().MissionStar(_CurrentStar);
		
		if (_BeforeClear == 0 && _CurrentClear == 1)
		{
			if (_Stage.DisplayType == CalsaRo.IGTypeSTAGEDISPLAYTYPE.NORMAL.Key || _Stage.DisplayType == CalsaRo.IGTypeSTAGEDISPLAYTYPE.BOSS.Key) 
			{
				SoundManager.shared.SFXPlay((AudioClip)Resources.Load(DataManager.Inst.IGResourcePath.Get(290020).Path));
				
				// First clear of a normal or boss stage: the background shrinks, the sprite
				// changes, and then it grows back. At exactly 3 or 6 missions the wing also grows,
				// and 6 uses the fast wing sprite.
				Animation _Ani = _StageTrans.FindChild("Background").animation;
				_Ani.Play("Scale_Down");
				while (_Ani.IsPlaying("Scale_Down")) yield return null;

				if (_CurrentStar <= 3)
				{
					_StageTrans.GetComponent<WorldStageButton>().ChangeSprite("Worldmap_stage_clear_basic");
				}
				else
				{
					_StageTrans.GetComponent<WorldStageButton>().ChangeSprite("Worldmap_stage_clear_fast");
				}

				_Ani.Play("Scale_UP");

				if(_CurrentStar == 3 || _CurrentStar == 6)
				{
					if (_CurrentStar == 6)
					{
						_StageTrans.FindChild("Wing").gameObject.SetActive (true);
						UISprite _Sprite = _StageTrans.FindChild("Wing").GetComponent<UISprite>();
						_Sprite.spriteName = "Worldmap_stage_Fast_Wing";
						// The size is set before MakePixelPerfect, which then resizes the sprite
						// from its own pixel size.
						_Sprite.width = 10;							
						_Sprite.height = 10;	
						_Sprite.MakePixelPerfect ();
					}

					_StageTrans.FindChild("Wing").gameObject.SetActive (true);
					// The wait that follows holds until both the background and the wing have
					// finished growing.
					_StageTrans.FindChild("Wing").animation.Play("Scale_UP");
				}
				
				while (_Ani.IsPlaying("Scale_UP") || _StageTrans.FindChild("Wing").animation.IsPlaying("Scale_UP")) yield return null;

				ChangeEffectObject.transform.localPosition = _StageTrans.localPosition;
				ChangeEffectObject.SetActive(false);
				ChangeEffectObject.SetActive(true);

				// Only the first clear of a normal or boss stage moves the marker on and opens its
				// successors.
				yield return StartCoroutine("RenewLastStage");
			}

			else if (_Stage.DisplayType == CalsaRo.IGTypeSTAGEDISPLAYTYPE.RAID.Key)
			{
				// Raid buttons keep their sprite, so only the wing animates, at 3 or 6 missions.
				SoundManager.shared.SFXPlay((AudioClip)Resources.Load(DataManager.Inst.IGResourcePath.Get(290020).Path));
				
				if(_CurrentStar == 3 || _CurrentStar == 6)
				{
					if (_CurrentStar == 6)
					{
						_StageTrans.FindChild("Wing").gameObject.SetActive (true);
						
						UISprite _Sprite = _StageTrans.FindChild("Wing").GetComponent<UISprite>();
						_Sprite.spriteName = "Worldmap_stage_Fast_Wing";
						_Sprite.width = 10;							
						_Sprite.height = 10;	
						_Sprite.MakePixelPerfect ();
						
						_StageTrans.FindChild("Wing").animation.Play("Scale_UP");
					}
					_StageTrans.FindChild("Wing").gameObject.SetActive (true);
					_StageTrans.FindChild("Wing").animation.Play("Scale_UP");
				}
				
				while (_StageTrans.FindChild("Wing").animation.IsPlaying("Scale_UP")) yield return null;
				
				ChangeEffectObject.transform.localPosition = _StageTrans.localPosition;
				ChangeEffectObject.SetActive(false);
				ChangeEffectObject.SetActive(true);
			}

			else if (_Stage.DisplayType == CalsaRo.IGTypeSTAGEDISPLAYTYPE.BONUS.Key)
			{
				// A cleared bonus shows its effect for about one second, then shrinks and is
				// hidden, which matches SetWorld hiding cleared bonus buttons.
				SoundManager.shared.SFXPlay(m_Sound_BonusClear);
				
				BonusClearEffectObject.transform.localPosition = _StageTrans.localPosition;
				BonusClearEffectObject.SetActive(false);
				BonusClearEffectObject.SetActive(true);
				
				float _Timer = 0.0f;
				while (_Timer < 1.0f)
				{
					_Timer += Time.deltaTime;
					yield return null;
				}

				BonusClearEffectObject.SetActive(false);

				SoundManager.shared.SFXPlay((AudioClip)Resources.Load(DataManager.Inst.IGResourcePath.Get(290017).Path));
				
				Animation _Ani = _StageTrans.FindChild("Background").animation;
				_Ani.Play("Scale_Down");
				while (_Ani.IsPlaying("Scale_Down")) yield return null;
				_StageTrans.gameObject.SetActive(false);
			}
		}
		// Replay of a stage already cleared: the sprite changes only when the mission count goes
		// from 3 or fewer to more than 3.
		if (_BeforeClear == 1 && _CurrentClear == 1)
		{
			if (_Stage.DisplayType == CalsaRo.IGTypeSTAGEDISPLAYTYPE.NORMAL.Key || _Stage.DisplayType == CalsaRo.IGTypeSTAGEDISPLAYTYPE.BOSS.Key) 
			{
				Animation _Ani = _StageTrans.FindChild("Background").animation;
				Animation _WingAni = _StageTrans.FindChild("Wing").animation;
				
				// For example, from 3 to 5 the background and the existing wing shrink, the sprite
				// becomes fast and grows back, and the branch below then hides the wing because 5
				// is neither 3 nor 6.
				if (_BeforeStar <= 3 && _CurrentStar > 3)
				{
					SoundManager.shared.SFXPlay((AudioClip)Resources.Load(DataManager.Inst.IGResourcePath.Get(290020).Path));
					
					_Ani.Play("Scale_Down");
					if (_BeforeStar == 3)
					{
						_WingAni.Play("Scale_Down");
					}
					
					while (_Ani.IsPlaying("Scale_Down") || _WingAni.IsPlaying("Scale_Down")) yield return null;
					
					_StageTrans.GetComponent<WorldStageButton>().ChangeSprite("Worldmap_stage_clear_fast");
					
					_Ani.Play("Scale_UP");
				}
				
				// From 2 to 3 the wing appears. From any count below 6 to 6 it appears with the
				// fast wing sprite. From 4 to 5 it is hidden.
				if (_BeforeStar < 3 && _CurrentStar == 3)
				{
					_WingAni.gameObject.SetActive(true);
					_WingAni.Play("Scale_UP");
				}
				else if (_BeforeStar < 6 && _CurrentStar == 6)
				{
					_WingAni.gameObject.SetActive(true);
					UISprite _Sprite = _StageTrans.FindChild("Wing").GetComponent<UISprite>();
					_Sprite.spriteName = "Worldmap_stage_Fast_Wing";
					_Sprite.width = 10;							
					_Sprite.height = 10;	
					_Sprite.MakePixelPerfect ();
					
					_WingAni.Play("Scale_UP");
				}
				else if (_CurrentStar != 3 && _CurrentStar != 6)
				{
					_WingAni.gameObject.SetActive(false);
				}
				
				while (_Ani.IsPlaying("Scale_UP") || _WingAni.IsPlaying("Scale_UP")) yield return null;
				
				// The change effect plays only when the sprite changed in the step above.
				if (_BeforeStar <= 3 && _CurrentStar > 3)
				{
					ChangeEffectObject.transform.localPosition = _StageTrans.localPosition;
					ChangeEffectObject.SetActive(false);
					ChangeEffectObject.SetActive(true);
				}
			}
			
			else if (_Stage.DisplayType == CalsaRo.IGTypeSTAGEDISPLAYTYPE.RAID.Key)
			{
				Animation _WingAni = _StageTrans.FindChild("Wing").animation;
				
				// A raid wing shown at 3 shrinks before the count goes higher. At 6 it comes back
				// with the fast sprite.
				if (_BeforeStar == 3 && _CurrentStar > 3)
				{
					SoundManager.shared.SFXPlay((AudioClip)Resources.Load(DataManager.Inst.IGResourcePath.Get(290020).Path));
					
					_WingAni.Play("Scale_Down");
					
					while (_WingAni.IsPlaying("Scale_Down")) yield return null;
				}

				if (_BeforeStar < 3 && _CurrentStar == 3)
				{
					_WingAni.gameObject.SetActive(true);
					_WingAni.Play("Scale_UP");

					while (_WingAni.IsPlaying("Scale_UP")) yield return null;
				}
				else if (_BeforeStar < 6 && _CurrentStar == 6)
				{
					_WingAni.gameObject.SetActive(true);
					UISprite _Sprite = _StageTrans.FindChild("Wing").GetComponent<UISprite>();
					_Sprite.spriteName = "Worldmap_stage_Fast_Wing";
					_Sprite.width = 10;							
					_Sprite.height = 10;	
					_Sprite.MakePixelPerfect ();
					
					_WingAni.Play("Scale_UP");

					while (_StageTrans.FindChild("Wing").animation.IsPlaying("Scale_UP")) yield return null;
				}
				else if (_CurrentStar != 3 && _CurrentStar != 6)
				{
					_WingAni.gameObject.SetActive(false);
				}
				
				while (_WingAni.IsPlaying("Scale_UP")) yield return null;
			}

			else if (_Stage.DisplayType == CalsaRo.IGTypeSTAGEDISPLAYTYPE.BONUS.Key)
			{
				// Logged because SetWorld hides cleared bonus buttons, so a replay of one is not
				// expected.
				Debug.LogError("Impossible Situation - Index : " + _Index);
			}
		}
	}

	/// <summary>
	/// Opens the successors of the marker's stage. It reads them from the table when stageList has
	/// that stage cleared; otherwise, if no successor was found, it falls back to the gateway's
	/// completed list. The marker moves to at most one successor, and then every successor gets its
	/// open animation.
	/// </summary>
	private IEnumerator RenewLastStage ()
	{
		List<int> _NewStageList = new List<int>();

		for (int i = 0 ; i < Infomation.shared.stageList.Count ; i++)
		{
			if (Infomation.shared.stageList[i].TID == m_LastStageIndex)
			{
				// Any matching record that is not cleared ends the coroutine at once, with no move
				// and nothing opened.
				if (Infomation.shared.stageList[i].IsClear == 0)
				{
					yield break;
				}

				CalsaRo.IGStage _Stage = DataManager.Inst.IGStage.Get(m_LastStageIndex);

				if (_Stage == null)
				{
					Debug.LogError("StageIndex Does Not Exist In Table Data - Index : " + m_LastStageIndex);
					yield break;
				}

				if (_Stage.NextStage01 != 0)
				{
					_NewStageList.Add(_Stage.NextStage01);
				}

				if (_Stage.NextStage02 != 0)
				{
					_NewStageList.Add(_Stage.NextStage02);
				}
				
				if (_Stage.NextStage03 != 0)
				{
					_NewStageList.Add(_Stage.NextStage03);
				}

				if (_Stage.NextStage01 == 0 && _Stage.NextStage02 == 0 && _Stage.NextStage03 == 0)
				{
					Debug.LogError("Impossible Situation");
				}
			}
		}

		// Used when the marker's stage has no record in stageList, as with a gateway completed on
		// the server.
		if (_NewStageList.Count == 0)
		{
			for (int i = 0 ; i < Infomation.shared.gateWay.ComplateList.Count ; i++)
			{
				if (Infomation.shared.gateWay.ComplateList[i] == m_LastStageIndex)
				{
					CalsaRo.IGStage _Stage = DataManager.Inst.IGStage.Get(m_LastStageIndex);
					
					if (_Stage == null)
					{
						Debug.LogError("StageIndex Does Not Exist In Table Data - Index : " + m_LastStageIndex);
						yield break;
					}
					
					if (_Stage.NextStage01 != 0)
					{
						_NewStageList.Add(_Stage.NextStage01);
					}
					
					if (_Stage.NextStage02 != 0)
					{
						_NewStageList.Add(_Stage.NextStage02);
					}
					
					if (_Stage.NextStage03 != 0)
					{
						_NewStageList.Add(_Stage.NextStage03);
					}
					
					if (_Stage.NextStage01 == 0 && _Stage.NextStage02 == 0 && _Stage.NextStage03 == 0)
					{
						Debug.LogError("Impossible Situation");
					}
				}
			}
		}

		if (_NewStageList.Count == 0)
		{
			Debug.LogError("Corrupt Data - Does Not Exist Next Stage - Last Stage Index : " + m_LastStageIndex);
			yield break;
		}

		// The marker goes to the first successor whose button is a visible normal, boss or gateway
		// stage. The move is stored in m_LastStageChange, not m_LastStageIndex, and callers commit
		// it.
		for (int i = 0 ; i < _NewStageList.Count ; i++)
		{
			Transform _Trans = _RenewLastStage_Position(_NewStageList[i]);

			if (_Trans != null)
			{
				SoundManager.shared.SFXPlay((AudioClip)Resources.Load(DataManager.Inst.IGResourcePath.Get(290021).Path));

				yield return StartCoroutine(_RenewLastStage_Animation(_Trans.localPosition));
				m_LastStageChange = _NewStageList[i];

				break;
			}
		}

		// Every successor is opened in turn, including the one the marker moved to. Gateways are
		// skipped inside the called coroutine.
		for (int i = 0 ; i < _NewStageList.Count ; i++)
		{
			yield return StartCoroutine(_RenewChangeStageInfo_Button(_NewStageList[i]));
		}
	}

	/// <summary>
	/// Returns null for index 0, for a missing table row, for raid and bonus types, and for a
	/// missing or inactive button.
	/// </summary>
	private Transform _RenewLastStage_Position (int _Index)
	{
		if (_Index == 0) return null;

		CalsaRo.IGStage _OpenStage = DataManager.Inst.IGStage.Get(_Index);

		if (_OpenStage == null)
		{
			Debug.LogError("StageIndex Does Not Exist In Table Data - Index : " + _Index);
			return null;
		}

		if (_OpenStage.DisplayType == CalsaRo.IGTypeSTAGEDISPLAYTYPE.NORMAL.Key || _OpenStage.DisplayType == CalsaRo.IGTypeSTAGEDISPLAYTYPE.BOSS.Key ||
		    _OpenStage.DisplayType == CalsaRo.IGTypeSTAGEDISPLAYTYPE.GATEWAY.Key)
		{
			Transform _Trans = Stages.Find(_Index.ToString());

			if (_Trans == null)
			{
				Debug.LogError("StageIndex Does Not Exist In Stages Child : " + _Index);
				return null;
			}

			if (_Trans.gameObject.activeInHierarchy)
			{
				return _Trans;
			}
			else
			{
				return null;
			}
		}

		else
		{
			return null;
		}
	}

	/// <summary>
	/// _Time grows by deltaTime × (1.5 − _Time), so it moves at 1.5 per second at the start and 1.0
	/// per second at 0.5. The sine turns this into an ease-out: at _Time 0.5 the marker has covered
	/// about 0.707 of the distance. The clamp makes the last frame land exactly on the target.
	/// </summary>
	private IEnumerator _RenewLastStage_Animation (Vector3 _TargetPosition)
	{
		Vector3 _StartPostion = user.localPosition;
		float _Time = 0.0f;
		
		while (_Time < 1.0f)
		{
			_Time += Time.deltaTime * (1.5f - _Time);
			if (_Time > 1.0f) _Time = 1.0f;
			
			user.localPosition = Vector3.Lerp(_StartPostion, _TargetPosition , Mathf.Sin (_Time * 90 * Mathf.Deg2Rad));
			yield return null;
		}
	}

	/// <summary>
	/// Opens one newly reachable button. Gateways return early with no effect. Normal and boss
	/// buttons shrink, get their playable sprite and label colour, and grow back. Raid and bonus
	/// buttons are turned on and grow. The open effect plays for every type except gateways.
	/// </summary>
	private IEnumerator _RenewChangeStageInfo_Button (int _Index)
	{
		if (_Index == 0) yield break;

		CalsaRo.IGStage _OpenStage = DataManager.Inst.IGStage.Get(_Index);
		
		if (_OpenStage == null)
		{
			Debug.LogError("StageIndex Does Not Exist In Table Data - Index : " + _Index);
			yield break;
		}

		Transform _Trans = Stages.Find(_Index.ToString());

		if (_Trans == null)
		{
			Debug.LogError("StageIndex Does Not Exist In Stages Child : " + _Index);
			yield break;
		}

		if (_OpenStage.DisplayType == CalsaRo.IGTypeSTAGEDISPLAYTYPE.GATEWAY.Key) 
		{
			yield break;
		}

		if (_OpenStage.DisplayType == CalsaRo.IGTypeSTAGEDISPLAYTYPE.NORMAL.Key || _OpenStage.DisplayType == CalsaRo.IGTypeSTAGEDISPLAYTYPE.BOSS.Key)
		{
			SoundManager.shared.SFXPlay((AudioClip)Resources.Load(DataManager.Inst.IGResourcePath.Get(290022).Path));

			Animation _Ani = _Trans.FindChild("Background").animation;
			if (_Ani != null)
			{
				_Ani.Play("Scale_Down");
				while (_Ani.IsPlaying("Scale_Down"))
				{
					yield return null;
				}
			}

			SetStageButton(_Trans, _OpenStage);
			SetStageButtonText(_Trans, _OpenStage);

			if (_Ani != null)
			{
				_Ani.Play("Scale_UP");
				while (_Ani.IsPlaying("Scale_UP"))
				{
					yield return null;
				}
			}
		}

		else if (_OpenStage.DisplayType == CalsaRo.IGTypeSTAGEDISPLAYTYPE.RAID.Key)
		{
			SoundManager.shared.SFXPlay((AudioClip)Resources.Load(DataManager.Inst.IGResourcePath.Get(290019).Path));

			_Trans.gameObject.SetActive(true);
			Animation _Ani = _Trans.FindChild("Background").animation;
			if (_Ani != null)
			{
				_Ani.Play("Scale_UP");
				while (_Ani.IsPlaying("Scale_UP"))
				{
					yield return null;
				}
			}
		}

		else if (_OpenStage.DisplayType == CalsaRo.IGTypeSTAGEDISPLAYTYPE.BONUS.Key)
		{
			SoundManager.shared.SFXPlay((AudioClip)Resources.Load(DataManager.Inst.IGResourcePath.Get(290018).Path));

			_Trans.gameObject.SetActive(true);
			Animation _Ani = _Trans.FindChild("Background").animation;
			if (_Ani != null)
			{
				_Ani.Play("Scale_UP");
				while (_Ani.IsPlaying("Scale_UP"))
				{
					yield return null;
				}
			}
		}

		OpenEffectObject.transform.localPosition = _Trans.localPosition;
		OpenEffectObject.SetActive(false);
		OpenEffectObject.SetActive(true);
	}

	/// <summary>
	/// Adds a cleared record for the marker's gateway to the shared stageList, so RenewLastStage
	/// finds it cleared and opens its successors. Its StageMission is never assigned here. Later
	/// SetWorld calls also see this record.
	/// </summary>
	public void RenewGateway()
	{
		PD_Stage _Stage_Temp = new PD_Stage();
		_Stage_Temp.TID = m_LastStageIndex;
		_Stage_Temp.IsClear = 1;
		Infomation.shared.stageList.Add(_Stage_Temp);

		StartCoroutine(_RenewGateway(m_LastStageIndex));
	}

	/// <summary>
	/// Touch is blocked while the Close child is hidden, the Effect child runs, and the clip plays
	/// after 0.5 seconds, followed by a further 6 second wait.
	/// </summary>
	private IEnumerator _RenewGateway (int _Index)
	{
		Transform _StageTrans = Stages.Find(_Index.ToString());

		if (_StageTrans == null)
		{
			Debug.LogError("StageIndex Does Not Exist In Stages Child : " + _Index);
			yield break;
		}

		MainUIManager.Instance.TouchDef(true);

		_StageTrans.transform.FindChild("Close").gameObject.SetActive(false);
		_StageTrans.transform.FindChild("Effect").gameObject.SetActive(true);	

		float _Timer = 0.0f;
		while (_Timer < 0.5f)
		{
			_Timer += Time.deltaTime;
			yield return null;
		}
		
		SoundManager.shared.SFXPlay(m_Sound_GateWayClear);
		
		_Timer = 0.0f;
		while (_Timer < 6.0f)
		{
			_Timer += Time.deltaTime;
			yield return null;
		}
		
		// Resetting here means that only a move recorded by this RenewLastStage run gets committed
		// below.
		m_LastStageChange = -1;
	
		yield return StartCoroutine("RenewLastStage");

		if (m_LastStageChange != -1)
		{
			m_LastStageIndex = m_LastStageChange;
			m_LastStageChange = -1;
		}

		MainUIManager.Instance.TouchDef(false);

		// Unlike _Animation_RenewWorld, this friend check uses the index after the marker move.
		string _FriendPlatformID = Infomation.shared.GetStageClearFriend(m_LastStageIndex);
		
		if (_FriendPlatformID != "Clear Friend is NULL")
		{
			MainUIManager.Instance.passDirection.Set(_FriendPlatformID);
		}
		
		else
		{
			MainUIManager.Instance.OrderProcess();
		}
	}

	/// <summary>
	/// Gives a stage its playable look. Gateways are left unchanged. Normal and boss buttons get
	/// the in-progress sprite for their background, and any other background leaves the sprite as
	/// it is. Raid and bonus buttons are turned on.
	/// </summary>
	private void SetStageButton (Transform _StageTrans, CalsaRo.IGStage _StageInfo)
	{
		if (_StageTrans == null || _StageInfo == null) return;

		if(_StageInfo.DisplayType == CalsaRo.IGTypeSTAGEDISPLAYTYPE.GATEWAY.Key)
		{
			return;
		}

		if (_StageInfo.DisplayType == CalsaRo.IGTypeSTAGEDISPLAYTYPE.NORMAL.Key || _StageInfo.DisplayType == CalsaRo.IGTypeSTAGEDISPLAYTYPE.BOSS.Key)
		{
			if (_StageInfo.BackGroundType == CalsaRo.IGTypeBACKGROUNDTYPE.FOREST.Key)
			{
				_StageTrans.GetComponent<WorldStageButton>().ChangeSprite("Worldmap_stage_ing");
			}
			else if (_StageInfo.BackGroundType == CalsaRo.IGTypeBACKGROUNDTYPE.DESERT.Key)
			{
				_StageTrans.GetComponent<WorldStageButton>().ChangeSprite("Worldmap_stage_ing_Desert");
			}
			else if (_StageInfo.BackGroundType == CalsaRo.IGTypeBACKGROUNDTYPE.WATER.Key)
			{
				_StageTrans.GetComponent<WorldStageButton>().ChangeSprite("Worldmap_stage_ing_Pirate");
			}
			else if (_StageInfo.BackGroundType == CalsaRo.IGTypeBACKGROUNDTYPE.CAKE.Key)
			{
				_StageTrans.GetComponent<WorldStageButton>().ChangeSprite("Worldmap_stage_ing_Calorie");
			}
			else if (_StageInfo.BackGroundType == CalsaRo.IGTypeBACKGROUNDTYPE.LAVA.Key)
			{
				_StageTrans.GetComponent<WorldStageButton>().ChangeSprite("Worldmap_stage_ing_Lava");
			}
		}

		else if (_StageInfo.DisplayType == CalsaRo.IGTypeSTAGEDISPLAYTYPE.RAID.Key)
		{
			_StageTrans.gameObject.SetActive(true);
		}

		else if (_StageInfo.DisplayType == CalsaRo.IGTypeSTAGEDISPLAYTYPE.BONUS.Key)
		{
			_StageTrans.gameObject.SetActive(true);
		}
	}

	/// <summary>
	/// Sets the label colour of normal and boss buttons by background. _StageInfo must not be null,
	/// because unlike SetStageButton this method does not check it.
	/// </summary>
	private void SetStageButtonText (Transform _StageTrans, CalsaRo.IGStage _StageInfo)
	{
		if (_StageInfo.DisplayType == CalsaRo.IGTypeSTAGEDISPLAYTYPE.NORMAL.Key || _StageInfo.DisplayType == CalsaRo.IGTypeSTAGEDISPLAYTYPE.BOSS.Key)
		{
			Transform _TextTrans = _StageTrans.FindChild("Background/Label");
			if (_TextTrans == null) return;
			
			if (_StageInfo.BackGroundType == CalsaRo.IGTypeBACKGROUNDTYPE.FOREST.Key)
			{
				_TextTrans.GetComponent<UILabel>().color = new Color (0.7333333f , 0.8156863f , 0.2627451f);
			}
			else if (_StageInfo.BackGroundType == CalsaRo.IGTypeBACKGROUNDTYPE.DESERT.Key)
			{
				_TextTrans.GetComponent<UILabel>().color = new Color (1.0f , 0.8156863f , 0.2627451f);
			}
			else if (_StageInfo.BackGroundType == CalsaRo.IGTypeBACKGROUNDTYPE.WATER.Key)
			{
				_TextTrans.GetComponent<UILabel>().color = new Color (0.2823529f , 0.5725490f , 0.8745098f);
			}
			else if (_StageInfo.BackGroundType == CalsaRo.IGTypeBACKGROUNDTYPE.CAKE.Key)
			{
				_TextTrans.GetComponent<UILabel>().color = new Color (0.4313725f , 0.8274510f , 0.8313726f);
			}
			else if (_StageInfo.BackGroundType == CalsaRo.IGTypeBACKGROUNDTYPE.LAVA.Key)
			{
				_TextTrans.GetComponent<UILabel>().color = new Color (1.0f , 0.6117647f , 0.0f);
			}
		}
	}

	/// <summary>
	/// Scrolls so that the target stage sits 640 units in from the left, but never past 0. For
	/// example, a stage at x 1000 gives a target of −360, and one at x 500 gives 0.
	/// RestrictWithinBounds then keeps the view inside the scroll bounds.
	/// </summary>
	private void LookCurrentPlayStage ()
	{
		int _StageOpenIndex;

		if (Infomation.shared.stageID == -1)
		{
			_StageOpenIndex = m_LastStageIndex;
		}
		else
		{
			_StageOpenIndex = Infomation.shared.stageID;
		}

		Transform _Trans = Stages.Find(_StageOpenIndex.ToString());

		if (_Trans == null)
		{
			Debug.LogError("StageIndex Does Not Exist In Stages Child : " + _StageOpenIndex);
			return;
		}

		Vector3 _CurrentPosition = transform.localPosition;
		float _ScreenWidthHaft = 640.0f;
		
		float _TargetPosition = Mathf.Max (_Trans.localPosition.x - _ScreenWidthHaft, 0.0f);
		
		Vector3 _MovePosition = Vector3.zero;
		_MovePosition.x = -_TargetPosition;
		
		UIScrollView _ScrollView = GetComponent<UIScrollView>();
		_ScrollView.MoveRelative(_MovePosition - _CurrentPosition);
		_ScrollView.RestrictWithinBounds(true , _ScrollView.canMoveHorizontally , _ScrollView.canMoveVertically);
	}

	/// <summary>
	/// Gives every button with a matching table row its playable look, whatever the progress. Each
	/// child scans the whole table list. Clear sprites and the marker are not changed.
	/// </summary>
	public void StageAllOpen()
	{
		Transform _Trans = null;
		int _WorldStageCount = Stages.childCount;
		IList<CalsaRo.IGStage> _StageList = DataManager.Inst.IGStage.GetList();
		for(int i = 0 ; i < _WorldStageCount ; ++i)
		{
			_Trans = Stages.GetChild(i);

			foreach(CalsaRo.IGStage _IGStage in _StageList)
			{
				if(_IGStage.Index.ToString() == _Trans.name)
				{
					SetStageButton (_Trans, _IGStage);
					SetStageButtonText (_Trans, _IGStage);
				}
			}


		}

	}


	/// <summary>
	/// int.Parse throws on a name that is not a number. Stage table rows are fetched by button
	/// name.
	/// </summary>
	public void StartStage (string _Name)
	{
		int _StageIndex = int.Parse(_Name);

		CalsaRo.IGStage _IGStage = DataManager.Inst.IGStage.Get(_StageIndex);

		// A STAGECLEAR condition is met when the required stage is cleared in stageList or appears
		// in the gateway's completed list. Otherwise the tap is ignored without any message.
		if (_IGStage.StageOpenCondition01 == CalsaRo.IGTypeSTAGEOPENCONDITION.STAGECLEAR.Key)
		{
			bool _IsStageOpen = false;

			for (int i = 0 ; i < Infomation.shared.stageList.Count ; i++)
			{
				if (_IGStage.StageOpenValue01 == Infomation.shared.stageList[i].TID
				    && Infomation.shared.stageList[i].IsClear == 1)
				{
					_IsStageOpen = true;
				}
			}
			
			if (_IsStageOpen == false)
			{
				PD_Gateway _Gate = Infomation.shared.gateWay;
				
				// ComplateList may be null here, but gateWay itself is dereferenced, so it must be
				// set.
				if (_Gate.ComplateList != null)
				{
					for(int i = 0 ; i < _Gate.ComplateList.Count ;i++)
					{
						if(_IGStage.StageOpenValue01 == _Gate.ComplateList[i])
						{
							_IsStageOpen = true;
						}
					}
				}
			}

			if (_IsStageOpen == false) return;
		}

		// A gateway that is already completed does nothing on tap. Only non-gateway stages go to
		// StageSet and StageReady.
		if (_IGStage.DisplayType == CalsaRo.IGTypeSTAGEDISPLAYTYPE.GATEWAY.Key)
		{
			bool _IsOpen = false;
			
			PD_Gateway _Gate = Infomation.shared.gateWay;
			
			if (_Gate.ComplateList != null)
			{
				for(int j = 0 ; j < _Gate.ComplateList.Count ;j++)
				{
					if(_Gate.ComplateList[j] == _StageIndex)
					{
						_IsOpen = true;
						break;
					}
				}
			}


			// An unopened gateway asks the server for info once, at the first cleared stage whose
			// successor it is. The request starts its own Receive_GateWayInfo.
			if (_IsOpen == false)
			{
				for(int j = 0 ; j < Infomation.shared.stageList.Count ; j++)
				{

					if (Infomation.shared.stageList[j].IsClear == 1)
					{
						CalsaRo.IGStage _Stage = DataManager.Inst.IGStage.Get(Infomation.shared.stageList[j].TID);
					
						
						if(_Stage == null)
						{
							continue;
						}
						
						if (_Stage.NextStage01 == _StageIndex)
						{
							HDWebClientTest.GameContants.Player_ProtocolHandler.SEND_GATEWAY_INFO(_StageIndex);
							StartCoroutine("Receive_GateWayInfo");
							break;
						}
						else if (_Stage.NextStage02 == _StageIndex)
						{
							HDWebClientTest.GameContants.Player_ProtocolHandler.SEND_GATEWAY_INFO(_StageIndex);
							StartCoroutine("Receive_GateWayInfo");
							break;
						}
						else if (_Stage.NextStage03 == _StageIndex)
						{
							HDWebClientTest.GameContants.Player_ProtocolHandler.SEND_GATEWAY_INFO(_StageIndex);
							StartCoroutine("Receive_GateWayInfo");
							break;
						}
					}
				}
			}
		}

		else
		{
			Infomation.shared.StageSet(_StageIndex);
			MainUIManager.Instance.StageReady();
		}
	}

	/// <summary>
	/// Shows one avatar per stage: the friend whose last clear there is the latest. Ties keep the
	/// first friend in the list. Friends with LastClearStage 0 or an empty AuthKey are skipped.
	/// </summary>
	public void SetFriendPosition()
	{

		Dictionary<int, GameObject>.Enumerator _Enumerator = m_SavedFriendList.GetEnumerator();

		while(_Enumerator.MoveNext())
		{
			Destroy (_Enumerator.Current.Value);
		}

		m_SavedFriendList.Clear();

		if (Infomation.shared.InGameFriends == null) return;
		
		Dictionary<int, FriendData> _FriendData = new Dictionary<int, FriendData>();
		
		for (int i = 0 ; i < Infomation.shared.InGameFriends.Count ; i++)
		{
			PD_Friend _Friend = Infomation.shared.InGameFriends[i];
			
			
			if (_Friend.LastClearStage == 0) continue;
			if (string.IsNullOrEmpty(_Friend.AuthKey)) continue;
			
			if (_FriendData.ContainsKey(_Friend.LastClearStage))
			{
				// For example, two friends at the same stage with clear times t1 < t2 leave only
				// the t2 friend.
				if (_FriendData[_Friend.LastClearStage].ClearTime < _Friend.LastClearTime)
				{
					_FriendData[_Friend.LastClearStage] = new FriendData(_Friend.AuthKey , _Friend.PlatformID , _Friend.FriendType ,_Friend.LastClearStage , _Friend.LastClearTime);
				}
			}
			else
			{
				_FriendData.Add(_Friend.LastClearStage , new FriendData(_Friend.AuthKey , _Friend.PlatformID , _Friend.FriendType , _Friend.LastClearStage , _Friend.LastClearTime));
			}
		}

		Dictionary<int, FriendData>.Enumerator _Enumerator_FriendData = _FriendData.GetEnumerator();

		while (_Enumerator_FriendData.MoveNext())
		{
			// Stages with no button get no avatar and no entry in m_SavedFriendList.
			Transform _Trans = Stages.Find(_Enumerator_FriendData.Current.Value.LastClearStage.ToString());
			
			if (_Trans == null)
			{
				continue;
			}
			
			GameObject _Object = GameObject.Instantiate(FriendObj) as GameObject;
			
			_Object.SetActive(true);

			m_SavedFriendList.Add(_Enumerator_FriendData.Current.Key , _Object);
			
			_Object.transform.parent = _Trans;
			// Placed 80 units above the stage button, in the button's local space.
			_Object.transform.localPosition = new Vector3(0.0f , 80.0f , 0.0f);
			_Object.transform.localScale = Vector3.one;
			
			_Object.GetComponent<FriendPicture>().SetFriendData(_Enumerator_FriendData.Current.Value.AuthKey , _Enumerator_FriendData.Current.Value.FriendType, _Enumerator_FriendData.Current.Value.LastClearStage);

			string _PlatformID = _Enumerator_FriendData.Current.Value.PlatformID;
			
			// Uses the cached small picture when one exists. Otherwise a download starts, and this
			// also happens when the platform ID is empty.
			if (string.IsNullOrEmpty(_PlatformID) == false && Infomation.shared.FaceBookPictureList_Small.ContainsKey(_PlatformID))
			{
				_Object.transform.FindChild("Texture").GetComponent<UITexture>().mainTexture = Infomation.shared.FaceBookPictureList_Small[_PlatformID];
			}
			
			else
			{
				StartCoroutine(Infomation.shared.DownloadPicture_Small(_Object.transform.FindChild("Texture").GetComponent<UITexture>(), _PlatformID, null));
			}
			
			// Picks a random starting phase in steps of 0.1, from 0.0 to 0.9, so the avatars do
			// not move in step. For example, 0.47 becomes 0.4.
			float _Factor = Random.Range(0.0f , 0.99999f);
			_Factor = Mathf.Floor(_Factor * 10.0f) / 10.0f;
			
			_Object.transform.FindChild("Texture").GetComponent<TweenPosition>().tweenFactor = _Factor;
		}
	}

	/// <summary>
	/// Polls the protocol handler once per frame while it is in the Wait state. On Fail, it shows a
	/// one-button popup with the server message whose callback is GoTitle. Otherwise it stores the
	/// gateway info and opens the gateway UI.
	/// </summary>
	private IEnumerator Receive_GateWayInfo()
	{
		MainUIManager.Instance.Indicator(true);
		
		while(HDWebClientTest.GameContants.Player_ProtocolHandler.State == NetworkState.Wait)
		{
			yield return null;
		}
		
		if(HDWebClientTest.GameContants.Player_ProtocolHandler.State == NetworkState.Fail)
		{
			PopupManager.instance.PopupSet(PopupType.Button1 , DataManager.Inst.GetString(100104), HDWebClientTest.GameContants.Player_ProtocolHandler.errorMsg , true , Infomation.shared.GoTitle );
			MainUIManager.Instance.Indicator(false);
		}
		else 
		{
			MainUIManager.Instance.Indicator(false);
			
			// The shared field keeps the object, and setting the handler's field to null
			// afterwards does not affect it.
			Infomation.shared.gateWay = HDWebClientTest.GameContants.Player_ProtocolHandler.gateWay;
			
			if(Infomation.shared.gateWay.StageTID != 0)
			{
				// Converts the remaining time into an absolute UTC end time. This happens only
				// when StageTID is nonzero.
				Infomation.shared.EndGateWayTime = System.DateTime.UtcNow + Infomation.shared.gateWay.RemainTime;
			}
			
			MainUIManager.Instance.gateWay.Open();
			
			HDWebClientTest.GameContants.Player_ProtocolHandler.gateWay = null;
		}
	}

	/// <summary>
	/// Drops the serialized and loaded references when the map is destroyed.
	/// </summary>
	void OnDestroy ()
	{
		m_Sound_BonusClear = null;
		Stages = null;
		user = null;
		FriendObj = null;
		Star1Obj = null;
		Star2Obj = null;
		Star3Obj = null;
		ChangeEffectObject = null;
		OpenEffectObject = null;
		BonusClearEffectObject = null;
	}

	/// <summary>
	/// Per-stage snapshot used only inside SetWorld. Clear is compared as 0 or 1, and StageMission
	/// is null for successors added without a record.
	/// </summary>
	private class WorldData
	{
		public int Index;
		public sbyte Clear;
		public List<sbyte> StageMission;

		public WorldData (int _Index , sbyte _Clear , List<sbyte> _Mission)
		{
			this.Index = _Index;
			this.Clear = _Clear;
			this.StageMission = _Mission;
		}
	}

	/// <summary>
	/// Candidate avatar data for a stage. SetFriendPosition compares ClearTime to keep the latest
	/// clear.
	/// </summary>
	private class FriendData
	{
		public string AuthKey;
		public string PlatformID;
		public int FriendType;
		public int LastClearStage;
		public System.DateTime ClearTime;

		public FriendData(string _AuthKey , string _PlatformID , int _FriendType , int _LastClearStage , System.DateTime _ClearTime)
		{
			this.AuthKey = _AuthKey;
			this.PlatformID = _PlatformID;
			this.FriendType = _FriendType;
			this.LastClearStage = _LastClearStage;
			this.ClearTime = _ClearTime;
		}
	}
}
