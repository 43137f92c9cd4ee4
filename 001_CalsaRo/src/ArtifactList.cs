/*
 * Drives the artifact screen: a scrollable two-row grid of every artifact in the data table, five
 * equip slots, and an info panel for whichever list item or slot is selected. On first use, Open
 * writes the static labels and starts the Init coroutine. Init fills the slots one per frame, then
 * SetScrollList creates one list item per artifact and caches them in m_SavedArtifactList, keyed
 * by artifact Index; later opens only refresh and re-sort those cached items. Equip, release, slot
 * purchase and level-up each send a request through Player_ProtocolHandler and start a Receive_
 * coroutine. That coroutine polls the handler's State, copies the result into Infomation.shared
 * and redraws only the affected items. Selection lives in m_SavedListIndex and
 * m_SavedEquipSlotNumber, and the click handlers keep at most one of them set.
 */
using HDWebClientTest.GameContants;
using ProtoDataModel;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ArtifactList : UI_Basic
{
	/// <summary>
	/// Pairs an artifact's table row with the list-item GameObject cloned for it, so later
	/// refreshes can reach both without another lookup.
	/// </summary>
	private class ArtifactData
	{
		public CalsaRo.IGArtifact Artifact;

		public GameObject ListItem;

		public ArtifactData(CalsaRo.IGArtifact _Artifact, GameObject _ListItem)
		{
			this.Artifact = _Artifact;
			this.ListItem = _ListItem;
		}
	}

	/// <summary>
	/// Parent of every cloned list item; items are positioned in its local space.
	/// </summary>
	public UIScrollView ScrollView;

	/// <summary>
	/// Template list item that SetScrollList clones once per artifact. Open writes its equip label
	/// before Init starts, so every clone inherits that text.
	/// </summary>
	public GameObject ListItem;

	public UISprite InfoIcon;

	public UILabel InfoLevelText;

	public UILabel InfoLevel;

	public UILabel InfoName;

	public UILabel InfoOption;

	public UILabel InfoHistory;

	public UILabel InfoLevelInfo;

	public UILabel InfoGet;

	public GameObject EquipButton;

	public GameObject ReleaseButton;

	public GameObject EnchantButton;

	public GameObject MaxButton;

	/// <summary>
	/// Container whose children Equip_01 to Equip_05 are the slot views. Child names come from
	/// (slot + 1).ToString("D2"), so zero-based slot 2 maps to Equip_03.
	/// </summary>
	public GameObject EquipItem;

	/// <summary>
	/// These effects are restarted by switching them off and then on again.
	/// </summary>
	public GameObject Effect_Equip;

	public GameObject Effect_SlotOpen;

	public GameObject Effect_Enchant;

	/// <summary>
	/// Set only after the slots are filled and SetScrollList has finished; while it is false, Open
	/// takes the full setup branch.
	/// </summary>
	private bool m_Init;

	/// <summary>
	/// Armed when the already-selected list item or slot is clicked again. The double-click
	/// handlers act only while it is set, and they clear it afterwards.
	/// </summary>
	private bool m_DoubleClickCheck;

	private AudioClip m_Sound_Artifact_Equip;

	private AudioClip m_Sound_Artifact_Enchant;

	/// <summary>
	/// Largest active level-up sale as a fraction, recomputed on every Open; 0 means no discount.
	/// </summary>
	private float m_EventSalePercent;

	/// <summary>
	/// Artifact Index of the selected list item, or -1 when none. It is a dictionary key, not a
	/// grid position.
	/// </summary>
	private int m_SavedListIndex = -1;

	/// <summary>
	/// Zero-based equip slot that is selected, or -1 when none.
	/// </summary>
	private int m_SavedEquipSlotNumber = -1;

	/// <summary>
	/// Null until SetScrollList first runs, which Set_EquipItem and Set_ArtifactInfo check for.
	/// </summary>
	private Dictionary<int, ArtifactData> m_SavedArtifactList;

	/// <summary>
	/// Horizontal spacing between grid columns, in the scroll view's local units.
	/// </summary>
	private readonly float Gap_Width = 175f;

	/// <summary>
	/// Vertical spacing between the grid's two rows.
	/// </summary>
	private readonly float Gap_Height = 175f;

	/// <summary>
	/// Number of equip slots, and also the length that Set_EquipItem pads EquipSlots to.
	/// </summary>
	private readonly int Max_Slot = 5;

	/// <summary>
	/// The back key closes the screen only while it is visible in the hierarchy.
	/// </summary>
	public override void BackButtonAction()
	{
		if (base.gameObject.activeInHierarchy)
		{
			this.OnClick_Close();
		}
	}

	public void Open()
	{
		// An already open screen is left as it is, so the sale, refresh and setup steps run only
		// when it opens from hidden.
		if (base.gameObject.activeInHierarchy)
		{
			return;
		}
		// Keeps the highest EventValue among current sale events, divided by 1000: values 200 and
		// 350 give 0.35. With no event the discount stays 0.
		this.m_EventSalePercent = 0f;
		List<CalsaRo.IGEvent> currentEvent = Infomation.shared.GetCurrentEvent(CalsaRo.IGTypeEVENTTYPE.RELICLEVELUPSALE);
		for (int i = 0; i < currentEvent.Count; i++)
		{
			float salePercent = currentEvent[i].EventValue / 1000f;
			if (this.m_EventSalePercent < salePercent)
			{
				this.m_EventSalePercent = salePercent;
			}
		}
		base.gameObject.SetActive(true);
		// This push onto the UI stack is undone by Pop_UIStack in Close.
		MainUIManager.Instance.Push_UIStack(this);
		this.Effect_Enchant.SetActive(false);
		// Later opens reuse the cached items: slot views 0 to 3 are redrawn and the previous
		// selection's info is shown again. Item contents and grid order are then refreshed,
		// because ownership and levels can differ from when the list was built.
		if (this.m_Init)
		{
			for (int j = 0; j < 4; j++)
			{
				this.Set_EquipItem(j);
			}
			// If both a slot and a list item were recorded, the list item's info is drawn last and
			// is what stays on screen.
			if (this.m_SavedEquipSlotNumber != -1)
			{
				this.Set_ArtifactInfo(Infomation.shared.artifactInfo.EquipSlots[this.m_SavedEquipSlotNumber]);
			}
			if (this.m_SavedListIndex != -1)
			{
				this.Set_ArtifactInfo(this.m_SavedListIndex);
			}
			this.Update_ScrollList();
			this.Update_ScrollPosition();
		}
		else
		{
			// First open: writes localized labels and the stage and diamond cost shown on each
			// lockable slot, and loads the two sound clips before Init builds the list.
			this.EquipItem.transform.FindChild("Label_Equip").GetComponent<UILabel>().text = DataManager.Inst.GetString(104020);
			// Thresholds are read with integer division by 1000, so a stored 12000 becomes 12. The
			// stage label is only written when that stage row exists.
			int openStage = DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.Slot2OpenStage).Value / 1000;
			int openDia = DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.Slot2OpenDia).Value / 1000;
			CalsaRo.IGStage iGStage = DataManager.Inst.IGStage.Get(openStage);
			if (iGStage != null)
			{
				this.EquipItem.transform.FindChild("Equip_02/Label_Stage").GetComponent<UILabel>().text = "STAGE " + iGStage.StageNumber;
			}
			this.EquipItem.transform.FindChild("Equip_02/Lock_Button/Label").GetComponent<UILabel>().text = Util.GetCommaStr(openDia);
			openStage = (DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.Slot3OpenStage).Value / 1000);
			openDia = (DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.Slot3OpenDia).Value / 1000);
			iGStage = DataManager.Inst.IGStage.Get(openStage);
			if (iGStage != null)
			{
				this.EquipItem.transform.FindChild("Equip_03/Label_Stage").GetComponent<UILabel>().text = "STAGE " + iGStage.StageNumber;
			}
			this.EquipItem.transform.FindChild("Equip_03/Lock_Button/Label").GetComponent<UILabel>().text = Util.GetCommaStr(openDia);
			openStage = (DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.Slot4OpenStage).Value / 1000);
			openDia = (DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.Slot4OpenDia).Value / 1000);
			iGStage = DataManager.Inst.IGStage.Get(openStage);
			if (iGStage != null)
			{
				this.EquipItem.transform.FindChild("Equip_04/Label_Stage").GetComponent<UILabel>().text = "STAGE " + iGStage.StageNumber;
			}
			this.EquipItem.transform.FindChild("Equip_04/Lock_Button/Label").GetComponent<UILabel>().text = Util.GetCommaStr(openDia);
			openStage = (DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.Slot5OpenStage).Value / 1000);
			openDia = (DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.Slot5OpenDia).Value / 1000);
			iGStage = DataManager.Inst.IGStage.Get(openStage);
			if (iGStage != null)
			{
				this.EquipItem.transform.FindChild("Equip_05/Label_Stage").GetComponent<UILabel>().text = "STAGE " + iGStage.StageNumber;
			}
			this.EquipItem.transform.FindChild("Equip_05/Lock_Button/Label").GetComponent<UILabel>().text = Util.GetCommaStr(openDia);
			this.EquipButton.transform.FindChild("Label_Enchant").GetComponent<UILabel>().text = DataManager.Inst.GetString(104023);
			this.ReleaseButton.transform.FindChild("Label_Enchant").GetComponent<UILabel>().text = DataManager.Inst.GetString(104030);
			this.EnchantButton.transform.FindChild("Label_Enchant").GetComponent<UILabel>().text = DataManager.Inst.GetString(104019);
			base.transform.FindChild("Main/Ani/BG/Button_Exit/Label_Enchant").GetComponent<UILabel>().text = DataManager.Inst.GetString(102032);
			base.transform.FindChild("Main/Ani/BG/Frame_Equip/Label_Equip").GetComponent<UILabel>().text = DataManager.Inst.GetString(104023);
			this.ListItem.transform.FindChild("Label_Equip").GetComponent<UILabel>().text = DataManager.Inst.GetString(104023);
			// The sound clips are loaded once here and reused by the equip and level-up replies.
			this.m_Sound_Artifact_Equip = Resources.Load(DataManager.Inst.IGResourcePath.Get(140014).Path) as AudioClip;
			this.m_Sound_Artifact_Enchant = Resources.Load(DataManager.Inst.IGResourcePath.Get(290034).Path) as AudioClip;
			// Init runs over several frames, so Open returns before the list exists.
			base.StartCoroutine("Init");
		}
		// Runs on every open, so a slot whose unlock stage has been cleared since the last open is
		// shown as open.
		this.Check_EquipUnlock();
	}

	private void Close()
	{
		// Resets scale and alpha on all five slot icons before hiding, so they start at full size
		// and opacity next time.
		for (int i = 0; i < this.Max_Slot; i++)
		{
			Transform transform = this.EquipItem.transform.FindChild("Equip_" + (i + 1).ToString("D2") + "/Icon_Relic");
			transform.localScale = Vector3.one;
			transform.GetComponent<UISprite>().alpha = 1f;
		}
		// Turns off the one-shot effects so they are not visible on the next open.
		this.Effect_Equip.SetActive(false);
		this.Effect_SlotOpen.SetActive(false);
		base.gameObject.SetActive(false);
		// The UI stack pop pairs with the push in Open.
		MainUIManager.Instance.Pop_UIStack();
		MainUIManager.Instance.OrderProcess();
	}

	private IEnumerator Init()
	{
		// Guards against a second run after initialization has finished.
		if (this.m_Init)
		{
			yield break;
		}
		// The info panel stays hidden until SetScrollList selects the first item.
		this.Release_ArtifactInfo();
		int i = 0;
		while (true)
		{
			// Fills one slot per frame. m_SavedArtifactList is still null on the first run, so
			// Set_EquipItem resolves each slot from the data table.
			if (i >= this.Max_Slot)
			{
				// Waits for the whole list to be built before marking initialization done.
				yield return base.StartCoroutine("SetScrollList");
				this.m_Init = true;
				break;
			}
			this.Set_EquipItem(i);
			yield return null;
			i++;
		}
	}

	private IEnumerator SetScrollList()
	{
		// The blocking indicator stays up while items are created across frames.
		MainUIManager.Instance.Indicator_Immediate(true);
		// Destroys earlier items immediately, so old and new items never coexist under the scroll
		// view.
		if (this.m_SavedArtifactList != null && this.m_SavedArtifactList.Count > 0)
		{
			Dictionary<int, ArtifactData>.Enumerator _Enum = this.m_SavedArtifactList.GetEnumerator();
			while (_Enum.MoveNext())
			{
				UnityEngine.Object.DestroyImmediate(_Enum.Current.Value.ListItem);
			}
			this.m_SavedArtifactList.Clear();
		}
		this.m_SavedArtifactList = new Dictionary<int, ArtifactData>();
		// Owned artifacts come first, then ascending Index.
		List<CalsaRo.IGArtifact> _List = this.GetSortedArtifactList();
		int i = 0;
		while (i < _List.Count)
		{
			GameObject _ListItem = UnityEngine.Object.Instantiate(this.ListItem) as GameObject;
			_ListItem.SetActive(true);
			// The item's name is the artifact Index as text; the click handlers parse it back with
			// int.Parse.
			_ListItem.name = _List[i].Index.ToString();
			// Items fill each column top, then bottom: column = i / 2 and row = i % 2 (the i == 0
			// test also gives 0). For i = 5 that is column 2, row 1, so x = 350 and y = 87.5 - 175
			// = -87.5.
			int _CountX = i / 2;
			int _CountY = (i != 0) ? (i % 2) : 0;
			float _PositionX = this.Gap_Width * _CountX;
			float _PostiionY = 87.5f - this.Gap_Height * _CountY;
			_ListItem.transform.parent = this.ScrollView.transform;
			_ListItem.transform.localPosition = new Vector3(_PositionX, _PostiionY, 0f);
			_ListItem.transform.localScale = Vector3.one;
			// Dictionary.Add throws on a repeated key, so artifact Index values must be unique in
			// the table.
			this.m_SavedArtifactList.Add(_List[i].Index, new ArtifactData(_List[i], _ListItem));
			this.Set_ListItem(this.m_SavedArtifactList[_List[i].Index].ListItem, this.m_SavedArtifactList[_List[i].Index].Artifact);
			// Yields after every second item, so one column is built per frame.
			if (i % 2 == 1)
			{
				yield return null;
			}
			i++;
		}
		// Selects the first item so the info panel is filled; with an empty table the panel stays
		// hidden.
		if (_List.Count > 0)
		{
			this.OnClick_ListItem(_List[0].Index.ToString());
		}
		MainUIManager.Instance.Indicator_Immediate(false);
	}

	private void Set_ListItem(GameObject _ListItem, CalsaRo.IGArtifact _ArtifactTable)
	{
		// Reads ownership and equip state fresh from Infomation.shared, so calling this after any
		// change redraws the item to match.
		PD_Artifact pD_Artifact = Infomation.shared.FindMyArtifact(_ArtifactTable.Index);
		int artifactEquipSlot = Infomation.shared.GetArtifactEquipSlot(_ArtifactTable.Index);
		// An unowned artifact has its grade badge hidden. Owned ones get a sprite by grade, and an
		// empty sprite name for any grade other than C, B, A or S.
		if (pD_Artifact == null)
		{
			_ListItem.transform.FindChild("Rank").gameObject.SetActive(false);
		}
		else if (_ArtifactTable.ArtifactGrade == CalsaRo.IGTypeARTIFACTGRADE.C.Key)
		{
			_ListItem.transform.FindChild("Rank").GetComponent<UISprite>().spriteName = "Relic_C";
		}
		else if (_ArtifactTable.ArtifactGrade == CalsaRo.IGTypeARTIFACTGRADE.B.Key)
		{
			_ListItem.transform.FindChild("Rank").GetComponent<UISprite>().spriteName = "Relic_B";
		}
		else if (_ArtifactTable.ArtifactGrade == CalsaRo.IGTypeARTIFACTGRADE.A.Key)
		{
			_ListItem.transform.FindChild("Rank").GetComponent<UISprite>().spriteName = "Relic_A";
		}
		else if (_ArtifactTable.ArtifactGrade == CalsaRo.IGTypeARTIFACTGRADE.S.Key)
		{
			_ListItem.transform.FindChild("Rank").GetComponent<UISprite>().spriteName = "Relic_S";
		}
		else
		{
			_ListItem.transform.FindChild("Rank").GetComponent<UISprite>().spriteName = string.Empty;
		}
		// The equip box and label show whenever the artifact sits in any slot.
		_ListItem.transform.FindChild("Box_Equip").gameObject.SetActive(artifactEquipSlot > -1);
		_ListItem.transform.FindChild("Label_Equip").gameObject.SetActive(artifactEquipSlot > -1);
		// Unowned artifacts show level 1, a question mark and a black-tinted icon.
		_ListItem.transform.FindChild("Label_LV_Num").GetComponent<UILabel>().text = ((pD_Artifact != null) ? pD_Artifact.Level.ToString() : "1");
		_ListItem.transform.FindChild("Question").gameObject.SetActive(pD_Artifact == null);
		if (pD_Artifact == null)
		{
			_ListItem.transform.FindChild("Icon_Relic").GetComponent<UISprite>().color = Color.black;
		}
		else
		{
			_ListItem.transform.FindChild("Icon_Relic").GetComponent<UISprite>().color = Color.white;
		}
		_ListItem.transform.FindChild("Icon_Relic").GetComponent<UISprite>().atlas = AssetBundleManager.Instance.GetAtlas(_ArtifactTable.ArtifactAtlas);
		_ListItem.transform.FindChild("Icon_Relic").GetComponent<UISprite>().spriteName = DataManager.Inst.IGResourcePath.Get(_ArtifactTable.ArtifactIcon).Path;
	}

	private List<CalsaRo.IGArtifact> GetSortedArtifactList()
	{
		// Sorts a copy, so the table's own list keeps its order.
		IList<CalsaRo.IGArtifact> list = DataManager.Inst.IGArtifact.GetList();
		List<CalsaRo.IGArtifact> list2 = new List<CalsaRo.IGArtifact>();
		list2.AddRange(list);
		list2.Sort(Sorted_Ascending);
		return list2;
	}

	/// <summary>
	/// Orders owned artifacts before unowned ones, then by ascending Index within each group. With
	/// 7 and 3 owned and 5 and 1 unowned, the order is 3, 7, 1, 5.
	/// </summary>
	private int Sorted_Ascending(CalsaRo.IGArtifact _Left, CalsaRo.IGArtifact _Right)
	{
		PD_Artifact pD_Artifact = Infomation.shared.FindMyArtifact(_Left.Index);
		PD_Artifact pD_Artifact2 = Infomation.shared.FindMyArtifact(_Right.Index);
		if (pD_Artifact != null && pD_Artifact2 == null)
		{
			return -1;
		}
		if (pD_Artifact == null && pD_Artifact2 != null)
		{
			return 1;
		}
		if (_Left.Index < _Right.Index)
		{
			return -1;
		}
		if (_Left.Index > _Right.Index)
		{
			return 1;
		}
		return 0;
	}

	private void Set_EquipItem(int _Slot)
	{
		// Pads the shared EquipSlots list with zeros up to Max_Slot. This changes
		// Infomation.shared's list, and the slot indexing here and in EquipArtifact relies on that
		// length.
		List<int> equipSlots = Infomation.shared.artifactInfo.EquipSlots;
		while (equipSlots.Count < this.Max_Slot)
		{
			equipSlots.Add(0);
		}
		Transform transform = this.EquipItem.transform.FindChild("Equip_" + (_Slot + 1).ToString("D2"));
		// A 0 entry is an empty slot, so the cursor, icon, level and badge are all hidden.
		if (equipSlots[_Slot] == 0)
		{
			transform.FindChild("Cursor").gameObject.SetActive(false);
			transform.FindChild("Icon_Relic").gameObject.SetActive(false);
			transform.FindChild("Label_LV").gameObject.SetActive(false);
			transform.FindChild("Label_LV_Num").gameObject.SetActive(false);
			transform.FindChild("Rank").gameObject.SetActive(false);
		}
		else
		{
			CalsaRo.IGArtifact iGArtifact = null;
			// Prefers the cached entry; before SetScrollList has run, it scans the data table for
			// a matching Index.
			if (this.m_SavedArtifactList != null && this.m_SavedArtifactList.ContainsKey(equipSlots[_Slot]))
			{
				iGArtifact = this.m_SavedArtifactList[equipSlots[_Slot]].Artifact;
			}
			else
			{
				IList<CalsaRo.IGArtifact> list = DataManager.Inst.IGArtifact.GetList();
				int i = 0;
				while (i < list.Count)
				{
					if (equipSlots[_Slot] != list[i].Index)
					{
						i++;
						continue;
					}
					iGArtifact = list[i];
					break;
				}
			}
			// An ID found in neither place leaves the slot view unchanged and logs an error.
			if (iGArtifact == null)
			{
				Debug.LogError("Does not exist in data");
				return;
			}
			// The level label reads pD_Artifact.Level with no null test, so an equipped ID is
			// expected to be owned.
			PD_Artifact pD_Artifact = Infomation.shared.FindMyArtifact(equipSlots[_Slot]);
			transform.FindChild("Icon_Relic").gameObject.SetActive(true);
			transform.FindChild("Label_LV").gameObject.SetActive(true);
			transform.FindChild("Label_LV_Num").gameObject.SetActive(true);
			transform.FindChild("Rank").gameObject.SetActive(true);
			transform.FindChild("Icon_Relic").GetComponent<UISprite>().atlas = AssetBundleManager.Instance.GetAtlas(iGArtifact.ArtifactAtlas);
			transform.FindChild("Icon_Relic").GetComponent<UISprite>().spriteName = DataManager.Inst.IGResourcePath.Get(iGArtifact.ArtifactIcon).Path;
			transform.FindChild("Label_LV_Num").GetComponent<UILabel>().text = pD_Artifact.Level.ToString();
			// Badge sprite by grade, with an empty name for any other grade, the same as in
			// Set_ListItem.
			if (iGArtifact.ArtifactGrade == CalsaRo.IGTypeARTIFACTGRADE.C.Key)
			{
				transform.transform.FindChild("Rank").GetComponent<UISprite>().spriteName = "Relic_C";
			}
			else if (iGArtifact.ArtifactGrade == CalsaRo.IGTypeARTIFACTGRADE.B.Key)
			{
				transform.transform.FindChild("Rank").GetComponent<UISprite>().spriteName = "Relic_B";
			}
			else if (iGArtifact.ArtifactGrade == CalsaRo.IGTypeARTIFACTGRADE.A.Key)
			{
				transform.transform.FindChild("Rank").GetComponent<UISprite>().spriteName = "Relic_A";
			}
			else if (iGArtifact.ArtifactGrade == CalsaRo.IGTypeARTIFACTGRADE.S.Key)
			{
				transform.transform.FindChild("Rank").GetComponent<UISprite>().spriteName = "Relic_S";
			}
			else
			{
				transform.transform.FindChild("Rank").GetComponent<UISprite>().spriteName = string.Empty;
			}
		}
	}

	private void Release_ArtifactInfo()
	{
		// Hides every part of the info panel and all four action buttons.
		this.InfoIcon.gameObject.SetActive(false);
		this.InfoLevelText.gameObject.SetActive(false);
		this.InfoLevel.gameObject.SetActive(false);
		this.InfoName.gameObject.SetActive(false);
		this.InfoOption.gameObject.SetActive(false);
		this.InfoHistory.gameObject.SetActive(false);
		this.InfoLevelInfo.gameObject.SetActive(false);
		this.InfoGet.gameObject.SetActive(false);
		this.EquipButton.SetActive(false);
		this.ReleaseButton.SetActive(false);
		this.EnchantButton.SetActive(false);
		this.MaxButton.SetActive(false);
	}

	private void Set_ArtifactInfo(int _Index)
	{
		// The panel and buttons show only for an Index present in m_SavedArtifactList; otherwise
		// they are all hidden and an error is logged.
		bool listed = this.m_SavedArtifactList != null && this.m_SavedArtifactList.ContainsKey(_Index);
		this.InfoIcon.gameObject.SetActive(listed);
		this.InfoLevelText.gameObject.SetActive(listed);
		this.InfoLevel.gameObject.SetActive(listed);
		this.InfoName.gameObject.SetActive(listed);
		this.InfoOption.gameObject.SetActive(listed);
		this.InfoHistory.gameObject.SetActive(listed);
		this.InfoLevelInfo.gameObject.SetActive(listed);
		this.InfoGet.gameObject.SetActive(listed);
		this.EquipButton.SetActive(listed);
		this.ReleaseButton.SetActive(listed);
		this.EnchantButton.SetActive(listed);
		// The Max button stays hidden until the level check below decides between it and Enchant.
		this.MaxButton.SetActive(false);
		if (!listed)
		{
			Debug.LogError("Does Not Eixst in Saved Data - Index : " + _Index);
			return;
		}
		PD_Artifact pD_Artifact = Infomation.shared.FindMyArtifact(_Index);
		CalsaRo.IGArtifact artifact = this.m_SavedArtifactList[_Index].Artifact;
		// Unowned artifacts use the level-1 row for their skill text.
		CalsaRo.IGArtifactLevel artifactLevel = DataManager.Inst.GetArtifactLevel(_Index, (pD_Artifact != null) ? pD_Artifact.Level : 1);
		if (pD_Artifact == null)
		{
			this.InfoIcon.color = Color.black;
		}
		else
		{
			this.InfoIcon.color = Color.white;
		}
		this.InfoIcon.atlas = AssetBundleManager.Instance.GetAtlas(artifact.ArtifactAtlas);
		this.InfoIcon.spriteName = DataManager.Inst.IGResourcePath.Get(artifact.ArtifactIcon).Path;
		this.InfoLevel.text = ((pD_Artifact != null) ? pD_Artifact.Level.ToString() : "1");
		this.InfoName.text = DataManager.Inst.GetString(artifact.ArtifactName);
		this.InfoOption.text = DataManager.Inst.GetString(artifactLevel.Skill_Des);
		this.InfoHistory.text = DataManager.Inst.GetString(artifact.ArtifactDes01);
		this.InfoLevelInfo.text = DataManager.Inst.GetString(artifact.ArtifactLevelInfo);
		this.InfoGet.text = DataManager.Inst.GetString(artifact.ArtifactDes02);
		// Unowned artifacts get no action buttons. Owned ones get Equip or Release depending on
		// whether they sit in a slot, plus Enchant with its price below level 10, or Max at 10 and
		// above.
		if (pD_Artifact == null)
		{
			this.EquipButton.SetActive(false);
			this.ReleaseButton.SetActive(false);
			this.EnchantButton.SetActive(false);
			this.MaxButton.SetActive(false);
		}
		else
		{
			int artifactEquipSlot = Infomation.shared.GetArtifactEquipSlot(_Index);
			if (artifactEquipSlot == -1)
			{
				this.EquipButton.SetActive(true);
				this.ReleaseButton.SetActive(false);
			}
			else
			{
				this.EquipButton.SetActive(false);
				this.ReleaseButton.SetActive(true);
			}
			if (pD_Artifact.Level >= 10)
			{
				this.EnchantButton.SetActive(false);
				this.MaxButton.SetActive(true);
			}
			else
			{
				this.EnchantButton.SetActive(true);
				this.MaxButton.SetActive(false);
				// The discount is floored and then subtracted: a cost of 333 with a 0.3 sale gives
				// 333 - floor(99.9) = 234.
				int price = artifactLevel.ArtifactLevelUpDia - Mathf.FloorToInt(artifactLevel.ArtifactLevelUpDia * this.m_EventSalePercent);
				this.EnchantButton.transform.FindChild("Label_Num").GetComponent<UILabel>().text = Util.GetCommaStr(price);
			}
		}
	}

	private void Update_ScrollList()
	{
		// Refreshes each item's text, question mark and tint in place without re-sorting;
		// Update_ScrollPosition handles the order.
		Dictionary<int, ArtifactData>.Enumerator enumerator = this.m_SavedArtifactList.GetEnumerator();
		while (enumerator.MoveNext())
		{
			PD_Artifact pD_Artifact = Infomation.shared.FindMyArtifact(enumerator.Current.Value.Artifact.Index);
			enumerator.Current.Value.ListItem.transform.FindChild("Label_LV_Num").GetComponent<UILabel>().text = ((pD_Artifact != null) ? pD_Artifact.Level.ToString() : "1");
			enumerator.Current.Value.ListItem.transform.FindChild("Question").gameObject.SetActive(pD_Artifact == null);
			if (pD_Artifact == null)
			{
				enumerator.Current.Value.ListItem.transform.FindChild("Icon_Relic").GetComponent<UISprite>().color = Color.black;
			}
			else
			{
				enumerator.Current.Value.ListItem.transform.FindChild("Icon_Relic").GetComponent<UISprite>().color = Color.white;
			}
			// Switches off the per-item Enchant and Eff_Equip effects that the reply handlers
			// turned on earlier.
			enumerator.Current.Value.ListItem.transform.FindChild("Enchant").gameObject.SetActive(false);
			enumerator.Current.Value.ListItem.transform.FindChild("Eff_Equip").gameObject.SetActive(false);
		}
	}

	private void Update_ScrollPosition()
	{
		// Re-sorts by current ownership and moves each cached item to its new cell with the
		// SetScrollList formula. Every artifact in the table must already have a cached item, or
		// the dictionary lookup throws.
		List<CalsaRo.IGArtifact> sortedArtifactList = this.GetSortedArtifactList();
		for (int i = 0; i < sortedArtifactList.Count; i++)
		{
			int index = sortedArtifactList[i].Index;
			int column = i / 2;
			int row = (i != 0) ? (i % 2) : 0;
			float x = this.Gap_Width * column;
			float y = 87.5f - this.Gap_Height * row;
			this.m_SavedArtifactList[index].ListItem.transform.localPosition = new Vector3(x, y, 0f);
		}
	}

	private void Check_EquipUnlock()
	{
		// Stage thresholds for slots 2 to 5, which are OpenSlots indices 1 to 4; index 0 is not
		// handled here. A threshold of 0 means the slot has no stage unlock.
		int slot2Stage = DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.Slot2OpenStage).Value / 1000;
		int slot3Stage = DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.Slot3OpenStage).Value / 1000;
		int slot4Stage = DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.Slot4OpenStage).Value / 1000;
		int slot5Stage = DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.Slot5OpenStage).Value / 1000;
		// Promotes a closed slot to open once its stage is cleared. It never closes a slot, and it
		// only changes the local OpenSlots list.
		if (Infomation.shared.artifactInfo.OpenSlots[1] == 0 && slot2Stage != 0)
		{
			Infomation.shared.artifactInfo.OpenSlots[1] = ((!Infomation.shared.GetStageClear(slot2Stage)) ? 0 : 1);
		}
		if (Infomation.shared.artifactInfo.OpenSlots[2] == 0 && slot3Stage != 0)
		{
			Infomation.shared.artifactInfo.OpenSlots[2] = ((!Infomation.shared.GetStageClear(slot3Stage)) ? 0 : 1);
		}
		if (Infomation.shared.artifactInfo.OpenSlots[3] == 0 && slot4Stage != 0)
		{
			Infomation.shared.artifactInfo.OpenSlots[3] = ((!Infomation.shared.GetStageClear(slot4Stage)) ? 0 : 1);
		}
		if (Infomation.shared.artifactInfo.OpenSlots[4] == 0 && slot5Stage != 0)
		{
			Infomation.shared.artifactInfo.OpenSlots[4] = ((!Infomation.shared.GetStageClear(slot5Stage)) ? 0 : 1);
		}
		// The stage hint shows only when a stage unlock exists and the slot is still closed. The
		// lock icon and buy button show whenever the slot is not open.
		if (slot2Stage == 0)
		{
			this.EquipItem.transform.FindChild("Equip_02/Label_Stage").gameObject.SetActive(false);
		}
		else
		{
			this.EquipItem.transform.FindChild("Equip_02/Label_Stage").gameObject.SetActive((Infomation.shared.artifactInfo.OpenSlots[1] != 1) ? true : false);
		}
		this.EquipItem.transform.FindChild("Equip_02/Icon_Lock").gameObject.SetActive((Infomation.shared.artifactInfo.OpenSlots[1] != 1) ? true : false);
		this.EquipItem.transform.FindChild("Equip_02/Lock_Button").gameObject.SetActive((Infomation.shared.artifactInfo.OpenSlots[1] != 1) ? true : false);
		if (slot3Stage == 0)
		{
			this.EquipItem.transform.FindChild("Equip_03/Label_Stage").gameObject.SetActive(false);
		}
		else
		{
			this.EquipItem.transform.FindChild("Equip_03/Label_Stage").gameObject.SetActive((Infomation.shared.artifactInfo.OpenSlots[2] != 1) ? true : false);
		}
		this.EquipItem.transform.FindChild("Equip_03/Icon_Lock").gameObject.SetActive((Infomation.shared.artifactInfo.OpenSlots[2] != 1) ? true : false);
		this.EquipItem.transform.FindChild("Equip_03/Lock_Button").gameObject.SetActive((Infomation.shared.artifactInfo.OpenSlots[2] != 1) ? true : false);
		if (slot4Stage == 0)
		{
			this.EquipItem.transform.FindChild("Equip_04/Label_Stage").gameObject.SetActive(false);
		}
		else
		{
			this.EquipItem.transform.FindChild("Equip_04/Label_Stage").gameObject.SetActive((Infomation.shared.artifactInfo.OpenSlots[3] != 1) ? true : false);
		}
		this.EquipItem.transform.FindChild("Equip_04/Icon_Lock").gameObject.SetActive((Infomation.shared.artifactInfo.OpenSlots[3] != 1) ? true : false);
		this.EquipItem.transform.FindChild("Equip_04/Lock_Button").gameObject.SetActive((Infomation.shared.artifactInfo.OpenSlots[3] != 1) ? true : false);
		if (slot5Stage == 0)
		{
			this.EquipItem.transform.FindChild("Equip_05/Label_Stage").gameObject.SetActive(false);
		}
		else
		{
			this.EquipItem.transform.FindChild("Equip_05/Label_Stage").gameObject.SetActive((Infomation.shared.artifactInfo.OpenSlots[4] != 1) ? true : false);
		}
		this.EquipItem.transform.FindChild("Equip_05/Icon_Lock").gameObject.SetActive((Infomation.shared.artifactInfo.OpenSlots[4] != 1) ? true : false);
		this.EquipItem.transform.FindChild("Equip_05/Lock_Button").gameObject.SetActive((Infomation.shared.artifactInfo.OpenSlots[4] != 1) ? true : false);
	}

	private void EquipArtifact(int _Index)
	{
		// Does nothing for an unowned artifact or for one already in any slot.
		PD_Artifact pD_Artifact = Infomation.shared.FindMyArtifact(_Index);
		if (pD_Artifact == null)
		{
			return;
		}
		// Works on a copy, so local slot state stays unchanged until the reply reaches
		// Receive_EquipArtifact.
		List<int> list = new List<int>();
		list.AddRange(Infomation.shared.artifactInfo.EquipSlots);
		for (int i = 0; i < list.Count; i++)
		{
			if (list[i] == _Index)
			{
				return;
			}
		}
		// Takes the lowest slot that is both open and empty. With OpenSlots 1,1,0,0,0 and
		// EquipSlots 12,0,0,0,0, equipping 7 sends 12,7,0,0,0.
		for (int j = 0; j < this.Max_Slot; j++)
		{
			if (Infomation.shared.artifactInfo.OpenSlots[j] != 0 && list[j] == 0)
			{
				list[j] = _Index;
				Player_ProtocolHandler.SEND_ARTIFACT_EQUIP(list);
				base.StartCoroutine("Receive_EquipArtifact");
				return;
			}
		}
		// No open empty slot is left, so a one-button popup is shown instead of a request.
		PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), DataManager.Inst.GetString(104045), false, null);
	}

	private void ReleaseArtifact(int _SlotNumber)
	{
		// Sends the full slot list with the given zero-based slot set to 0; local state changes
		// only when the reply arrives.
		List<int> list = new List<int>();
		list.AddRange(Infomation.shared.artifactInfo.EquipSlots);
		list[_SlotNumber] = 0;
		Player_ProtocolHandler.SEND_ARTIFACT_EQUIP(list);
		base.StartCoroutine("Receive_EquipArtifact");
	}

	private IEnumerator Receive_EquipArtifact()
	{
		MainUIManager.Instance.Indicator(true);
		// The coroutine waits until the protocol handler leaves Wait. Any failure sends the
		// player back to the title screen and closes this screen.
		while (Player_ProtocolHandler.State == NetworkState.Wait)
		{
			yield return null;
		}
		if (Player_ProtocolHandler.State == NetworkState.Fail)
		{
			PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), Player_ProtocolHandler.errorMsg, true, Infomation.shared.GoTitle);
			MainUIManager.Instance.Indicator(false);
			this.Close();
		}
		else
		{
			// Keeps the previous list object before EquipSlots is replaced, then clears the
			// handler's field once its value has been taken.
			List<int> _OldEquipList = Infomation.shared.artifactInfo.EquipSlots;
			List<int> _NewEquipList = Player_ProtocolHandler.artifactEquipSlots;
			Infomation.shared.artifactInfo.EquipSlots = Player_ProtocolHandler.artifactEquipSlots;
			Player_ProtocolHandler.artifactEquipSlots = null;
			int i = 0;
			// Redraws only slots whose ID changed and plays the equip sound once per changed slot.
			// A nonzero old ID means that artifact left the slot, so its item and info are
			// redrawn. Otherwise the slot was filled from empty, and the new artifact's item, info
			// and equip effects are shown. The old list must be at least as long as the new one.
			while (i < _NewEquipList.Count)
			{
				if (_OldEquipList[i] != _NewEquipList[i])
				{
					this.Set_EquipItem(i);
					if (_OldEquipList[i] != 0)
					{
						this.Set_ListItem(this.m_SavedArtifactList[_OldEquipList[i]].ListItem, this.m_SavedArtifactList[_OldEquipList[i]].Artifact);
						this.Set_ArtifactInfo(_OldEquipList[i]);
					}
					else
					{
						this.Set_ListItem(this.m_SavedArtifactList[_NewEquipList[i]].ListItem, this.m_SavedArtifactList[_NewEquipList[i]].Artifact);
						this.Set_ArtifactInfo(_NewEquipList[i]);
						// Switching off then on restarts the effect even if it is already active.
						this.m_SavedArtifactList[_NewEquipList[i]].ListItem.transform.FindChild("Eff_Equip").gameObject.SetActive(false);
						this.m_SavedArtifactList[_NewEquipList[i]].ListItem.transform.FindChild("Eff_Equip").gameObject.SetActive(true);
						Transform transform = this.EquipItem.transform.FindChild("Equip_" + (i + 1).ToString("D2"));
						transform.transform.FindChild("Icon_Relic").GetComponent<Animation>().Play("Ani_Relic_Equip");
						this.Effect_Equip.transform.localPosition = transform.localPosition;
						this.Effect_Equip.SetActive(false);
						this.Effect_Equip.SetActive(true);
					}
					SoundManager.shared.SFXPlay(this.m_Sound_Artifact_Equip);
				}
				i++;
			}
			// Completing an equip change at this tutorial step advances the tutorial.
			if (Infomation.shared.tutorialStep == TutorialStep.Relic_End)
			{
				Tutorial.shared.NextTutorial();
			}
			MainUIManager.Instance.Indicator(false);
		}
	}

	private IEnumerator Receive_ArtifactSlotOpen()
	{
		MainUIManager.Instance.Indicator(true);
		while (Player_ProtocolHandler.State == NetworkState.Wait)
		{
			yield return null;
		}
		if (Player_ProtocolHandler.State == NetworkState.Fail)
		{
			PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), Player_ProtocolHandler.errorMsg, true, Infomation.shared.GoTitle);
			MainUIManager.Instance.Indicator(false);
			this.Close();
		}
		else
		{
			// Takes money and the new open-slot list from the handler; both handler fields are
			// cleared below.
			PD_Money _Money = Player_ProtocolHandler.money;
			List<int> _OpenSlotList = Player_ProtocolHandler.articactOpenSlot;
			int _OpenSlot = -1;
			// The first slot whose open flag differs from local state gets the unlock effect. With
			// local 1,0,0,0,0 and reply 1,1,0,0,0, that is index 1, shown as Equip_02.
			for (int i = 0; i < _OpenSlotList.Count; i++)
			{
				if (Infomation.shared.artifactInfo.OpenSlots[i] != _OpenSlotList[i])
				{
					_OpenSlot = i;
					break;
				}
			}
			Player_ProtocolHandler.money = null;
			Player_ProtocolHandler.articactOpenSlot = null;
			Infomation.shared.SetMoney(_Money, true, true);
			// The reply's list replaces OpenSlots before Check_EquipUnlock redraws the lock icons
			// and buy buttons from it.
			Infomation.shared.artifactInfo.OpenSlots = _OpenSlotList;
			this.Check_EquipUnlock();
			if (_OpenSlot != -1)
			{
				Transform _EquipItem = this.EquipItem.transform.FindChild("Equip_" + (_OpenSlot + 1).ToString("D2"));
				Transform _Lock = _EquipItem.transform.FindChild("Icon_Lock");
				// Moves the effect only horizontally, onto the lock icon; its height and depth
				// stay where they were placed in the scene.
				this.Effect_SlotOpen.transform.position = new Vector3(_Lock.transform.position.x, this.Effect_SlotOpen.transform.position.y, this.Effect_SlotOpen.transform.position.z);
				this.Effect_SlotOpen.SetActive(false);
				this.Effect_SlotOpen.SetActive(true);
			}
			MainUIManager.Instance.TopAdjust();
			MainUIManager.Instance.Indicator(false);
		}
	}

	private IEnumerator Receive_ArtifactLevelUp()
	{
		MainUIManager.Instance.Indicator(true);
		while (Player_ProtocolHandler.State == NetworkState.Wait)
		{
			yield return null;
		}
		if (Player_ProtocolHandler.State == NetworkState.Fail)
		{
			PopupManager.instance.PopupSet(PopupType.Button1, DataManager.Inst.GetString(100104), Player_ProtocolHandler.errorMsg, true, Infomation.shared.GoTitle);
			MainUIManager.Instance.Indicator(false);
			this.Close();
		}
		else
		{
			// Applies the returned money and artifact level, then redraws the list item, its slot
			// if equipped, and the info panel.
			Infomation.shared.SetMoney(Player_ProtocolHandler.money, true, true);
			Player_ProtocolHandler.money = null;
			PD_Artifact _Artifact = Player_ProtocolHandler.artifact;
			Infomation.shared.SetArtifact(_Artifact);
			this.Set_ListItem(this.m_SavedArtifactList[_Artifact.TID].ListItem, this.m_SavedArtifactList[_Artifact.TID].Artifact);
			int artifactEquipSlot = Infomation.shared.GetArtifactEquipSlot(_Artifact.TID);
			if (artifactEquipSlot != -1)
			{
				this.Set_EquipItem(artifactEquipSlot);
			}
			this.Set_ArtifactInfo(_Artifact.TID);
			// The ID is copied out before the handler's artifact field is cleared; the local
			// _Artifact reference stays usable.
			int _Index = _Artifact.TID;
			Player_ProtocolHandler.artifact = null;
			MainUIManager.Instance.Indicator(false);
			MainUIManager.Instance.TopAdjust();
			SoundManager.shared.SFXPlay(this.m_Sound_Artifact_Enchant);
			// The item's Enchant effect and the full-screen level-up effect are restarted by
			// toggling.
			this.m_SavedArtifactList[_Index].ListItem.transform.FindChild("Enchant").gameObject.SetActive(false);
			this.m_SavedArtifactList[_Index].ListItem.transform.FindChild("Enchant").gameObject.SetActive(true);
			this.Effect_Enchant.SetActive(false);
			this.Effect_Enchant.SetActive(true);
			// The level-up effect shows this artifact's icon and its new level.
			UISprite _Icon = this.Effect_Enchant.transform.FindChild("Panel/Icon_Relic").GetComponent<UISprite>();
			_Icon.atlas = AssetBundleManager.Instance.GetAtlas(this.m_SavedArtifactList[_Artifact.TID].Artifact.ArtifactAtlas);
			_Icon.spriteName = DataManager.Inst.IGResourcePath.Get(this.m_SavedArtifactList[_Artifact.TID].Artifact.ArtifactIcon).Path;
			this.Effect_Enchant.transform.FindChild("Panel/LEVELUP/Label_grade").GetComponent<UILabel>().text = _Artifact.Level.ToString();
			// Blocks touches for 2.3 seconds while the level-up effect plays.
			base.StartCoroutine(InputPrevent(2.3f));
		}
	}

	private IEnumerator InputPrevent(float _WaitTime)
	{
		// Frame time is summed until it reaches _WaitTime, so touch opens again on the first frame
		// past it; at 60 frames per second, 2.3 seconds is about 138 frames.
		MainUIManager.Instance.TouchDef(true);
		float _Timer = 0f;
		while (_Timer < _WaitTime)
		{
			_Timer += Time.deltaTime;
			yield return null;
		}
		MainUIManager.Instance.TouchDef(false);
	}

	public void OnClick_Close()
	{
		this.Close();
	}

	public void OnClick_ListItem(string _Index)
	{
		// The argument is the item's GameObject name, which SetScrollList set to the artifact
		// Index.
		int index = int.Parse(_Index);
		// Clicking the already-selected item only arms the double-click flag, so the following
		// OnDoubleClick_ListItem can act.
		if (this.m_SavedListIndex == index)
		{
			this.m_DoubleClickCheck = true;
			return;
		}
		this.m_DoubleClickCheck = false;
		// Clears any slot selection and the previous item's cursor and scale tween, so only one
		// thing is selected.
		if (this.m_SavedEquipSlotNumber != -1)
		{
			this.EquipItem.transform.FindChild("Equip_" + (this.m_SavedEquipSlotNumber + 1).ToString("D2") + "/Cursor").gameObject.SetActive(false);
			this.m_SavedEquipSlotNumber = -1;
		}
		if (this.m_SavedListIndex != -1)
		{
			this.m_SavedArtifactList[this.m_SavedListIndex].ListItem.transform.FindChild("Box/Cursor").gameObject.SetActive(false);
			this.m_SavedArtifactList[this.m_SavedListIndex].ListItem.transform.FindChild("Box").GetComponent<TweenScale>().enabled = false;
			this.m_SavedArtifactList[this.m_SavedListIndex].ListItem.transform.FindChild("Box").GetComponent<TweenScale>().ResetToBeginning();
		}
		this.m_SavedListIndex = index;
		// Shows the cursor on the new item and plays its scale tween, then fills the info panel.
		this.m_SavedArtifactList[index].ListItem.transform.FindChild("Box/Cursor").gameObject.SetActive(true);
		this.m_SavedArtifactList[index].ListItem.transform.FindChild("Box").GetComponent<TweenScale>().enabled = true;
		this.m_SavedArtifactList[index].ListItem.transform.FindChild("Box").GetComponent<TweenScale>().PlayForward();
		this.Set_ArtifactInfo(index);
	}

	public void OnDoubleClick_ListItem(string _Index)
	{
		int index = int.Parse(_Index);
		// Acts only on the selected item after a repeat click has armed the flag. It equips an
		// unequipped artifact or releases an equipped one, then disarms.
		if (this.m_SavedListIndex != index || !this.m_DoubleClickCheck)
		{
			return;
		}
		int artifactEquipSlot = Infomation.shared.GetArtifactEquipSlot(index);
		if (artifactEquipSlot == -1)
		{
			this.EquipArtifact(index);
		}
		else
		{
			this.ReleaseArtifact(artifactEquipSlot);
		}
		this.m_DoubleClickCheck = false;
	}

	public void OnClick_EquipItem(string _Slot)
	{
		// Slot names follow Equip_0N, so removing "Equip_0" and subtracting 1 gives the zero-based
		// slot: "Equip_03" becomes 2.
		int slot = int.Parse(_Slot.Replace("Equip_0", string.Empty)) - 1;
		if (this.m_SavedEquipSlotNumber == slot)
		{
			this.m_DoubleClickCheck = true;
			return;
		}
		this.m_DoubleClickCheck = false;
		if (this.m_SavedEquipSlotNumber != -1)
		{
			this.EquipItem.transform.FindChild("Equip_" + (this.m_SavedEquipSlotNumber + 1).ToString("D2") + "/Cursor").gameObject.SetActive(false);
		}
		// Clears the list selection and its tween, so only the slot is selected.
		if (this.m_SavedListIndex != -1)
		{
			this.m_SavedArtifactList[this.m_SavedListIndex].ListItem.transform.FindChild("Box/Cursor").gameObject.SetActive(false);
			this.m_SavedArtifactList[this.m_SavedListIndex].ListItem.transform.FindChild("Box").GetComponent<TweenScale>().enabled = false;
			this.m_SavedArtifactList[this.m_SavedListIndex].ListItem.transform.FindChild("Box").GetComponent<TweenScale>().ResetToBeginning();
			this.m_SavedListIndex = -1;
		}
		this.m_SavedEquipSlotNumber = slot;
		this.EquipItem.transform.FindChild("Equip_" + (this.m_SavedEquipSlotNumber + 1).ToString("D2") + "/Cursor").gameObject.SetActive(true);
		// An empty slot passes ID 0 to Set_ArtifactInfo.
		this.Set_ArtifactInfo(Infomation.shared.artifactInfo.EquipSlots[this.m_SavedEquipSlotNumber]);
	}

	public void OnDoubleClick_EquipItem(string _Slot)
	{
		int slot = int.Parse(_Slot.Replace("Equip_0", string.Empty)) - 1;
		// Releases the slot only if it is selected and a repeat click armed the flag.
		if (this.m_SavedEquipSlotNumber != slot || !this.m_DoubleClickCheck)
		{
			return;
		}
		this.ReleaseArtifact(slot);
		this.m_DoubleClickCheck = false;
	}

	public void OnClick_EquipButton()
	{
		// Equip acts only on a list selection; a selected slot already holds its artifact.
		if (this.m_SavedListIndex == -1)
		{
			return;
		}
		this.EquipArtifact(this.m_SavedListIndex);
	}

	public void OnClick_ReleaseButton()
	{
		// A selected slot is released directly. For a list selection the artifact's slot is looked
		// up, and nothing is sent if it is not equipped.
		if (this.m_SavedEquipSlotNumber == -1 && this.m_SavedListIndex == -1)
		{
			return;
		}
		if (this.m_SavedEquipSlotNumber != -1)
		{
			this.ReleaseArtifact(this.m_SavedEquipSlotNumber);
		}
		else
		{
			int artifactEquipSlot = Infomation.shared.GetArtifactEquipSlot(this.m_SavedListIndex);
			if (artifactEquipSlot != -1)
			{
				this.ReleaseArtifact(artifactEquipSlot);
			}
		}
	}

	public void OnClick_BuySlotButton(string _Slot)
	{
		// Index 0 and out-of-range numbers are rejected, so only slots 1 to 4 can be bought; a
		// slot that is already open is not bought again.
		int slot = int.Parse(_Slot.Replace("Equip_0", string.Empty)) - 1;
		if (slot <= 0 || slot >= this.Max_Slot)
		{
			Debug.LogError("Corrupt Data - Artifact Slot Number : " + slot);
		}
		else if (Infomation.shared.artifactInfo.OpenSlots[slot] == 1)
		{
			Debug.LogError("Impossible Situation - Already Opend Slot : " + slot);
		}
		else
		{
			// Each slot's price is its stored value divided by 1000 with integer division.
			int price = 9999999;
			if (slot == 1)
			{
				price = DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.Slot2OpenDia).Value / 1000;
			}
			else if (slot == 2)
			{
				price = DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.Slot3OpenDia).Value / 1000;
			}
			else if (slot == 3)
			{
				price = DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.Slot4OpenDia).Value / 1000;
			}
			else if (slot == 4)
			{
				price = DataManager.Inst.IGGlobalWeight.Get((int)GlobalWeightKey.Slot5OpenDia).Value / 1000;
			}
			// With enough diamonds the request is sent; otherwise the shortage popup opens with
			// Close passed as its callback.
			if (Infomation.shared.Dia >= price)
			{
				Player_ProtocolHandler.SEND_ARTIFACT_SLOT_OPEN(slot);
				base.StartCoroutine("Receive_ArtifactSlotOpen");
			}
			else
			{
				MainUIManager.Instance.lackPopup.Open(LackPopup.Type.Diamond, Close);
			}
		}
	}

	public void OnClick_EnchantButton()
	{
		if (this.m_SavedEquipSlotNumber == -1 && this.m_SavedListIndex == -1)
		{
			return;
		}
		int tid = -1;
		// Targets the artifact in the selected slot if there is one, else the selected list item.
		tid = ((this.m_SavedEquipSlotNumber == -1) ? this.m_SavedListIndex : Infomation.shared.artifactInfo.EquipSlots[this.m_SavedEquipSlotNumber]);
		PD_Artifact pD_Artifact = Infomation.shared.FindMyArtifact(tid);
		// Level 10 is the cap, the same threshold that shows the Max button in Set_ArtifactInfo.
		if (pD_Artifact.Level >= 10)
		{
			return;
		}
		CalsaRo.IGArtifactLevel artifactLevel = DataManager.Inst.GetArtifactLevel(tid, (pD_Artifact != null) ? pD_Artifact.Level : 1);
		// Uses the same discount formula as the Enchant label, so the amount checked matches the
		// price shown.
		int price = artifactLevel.ArtifactLevelUpDia - Mathf.FloorToInt(artifactLevel.ArtifactLevelUpDia * this.m_EventSalePercent);
		if (Infomation.shared.Dia < price)
		{
			MainUIManager.Instance.lackPopup.Open(LackPopup.Type.Diamond, Close);
			return;
		}
		Player_ProtocolHandler.SEND_ARTIFACT_LEVEL_UP(tid);
		base.StartCoroutine("Receive_ArtifactLevelUp");
	}

	private void OnDestroy()
	{
		// Drops the scene references when the object is destroyed.
		this.ScrollView = null;
		this.ListItem = null;
		this.InfoIcon = null;
		this.InfoLevelText = null;
		this.InfoLevel = null;
		this.InfoName = null;
		this.InfoOption = null;
		this.InfoHistory = null;
		this.InfoLevelInfo = null;
		this.InfoGet = null;
		this.EquipButton = null;
		this.ReleaseButton = null;
		this.EnchantButton = null;
		this.MaxButton = null;
		this.EquipItem = null;
		this.Effect_Equip = null;
		this.Effect_SlotOpen = null;
		this.Effect_Enchant = null;
	}
}
