/*
 * Shows a column of icons on the right side of the screen: one per gold or point booster the
 * player holds, then one per event that is running now. Renew destroys the old icons and rebuilds
 * the column from Infomation.shared. It then calls EventCheck, which sorts events into running and
 * upcoming lists and starts two polling coroutines. When a tracked event ends, or an upcoming one
 * starts, those coroutines call Renew again. Clicking an event icon uses the icon's name, which is
 * the event TID, to find its saved data and show its banner text in a tooltip for four seconds.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using ProtoDataModel;
using CalsaRo;

public class RightIconList : MonoBehaviour
{
	public Transform TargetPosition;	//아이템리스트 시작할 위치 (일반적으로 이벤트아이콘 4개뒤에 위치)
	public GameObject BoostItem;		//아이템 소모분기만큼 붙게됨
	public GameObject EventItem;		//진행중 이벤트 갯수만큼 붙게됨
	public GameObject ToolTipObject;
	
	private readonly float ReadOnly_BoostSize = 90.0f;
	/// <summary>
	/// Vertical step between rows, in local units; both booster rows and event rows move down by
	/// this amount per row.
	/// </summary>
	private readonly float ReadOnly_EventSize = 119.0f;

	/// <summary>
	/// Every icon made by the last Renew; the next Renew destroys each of them.
	/// </summary>
	private List<GameObject> m_SavedRightIconList = new List<GameObject>();
	/// <summary>
	/// Rebuilt by EventCheck on each Renew; CurrentEventCheck and SoonEventCheck read these
	/// snapshots, not the live event list.
	/// </summary>
	private List<PD_EventUnit> m_CurrentList = new List<PD_EventUnit>();
	private List<PD_EventUnit> m_SoonList = new List<PD_EventUnit>();
	/// <summary>
	/// Keyed by event TID. Dictionary.Add throws if two running events share a TID.
	/// </summary>
	private Dictionary<int, EventData> m_SavedEventData = new Dictionary<int, EventData>();
 
	/// <summary>
	/// Rebuilds the whole column and restarts the timers; it is also called from inside both check
	/// coroutines when an event's state changes.
	/// </summary>
	public void Renew()
	{
		//정보 리셋
		StopCoroutine("CurrentEventCheck");
		// StopCoroutine with a string only stops coroutines started by that name, which is how
		// EventCheck starts them.
		StopCoroutine("SoonEventCheck");

		for(int i = 0; i < m_SavedRightIconList.Count; ++i)
		{
			GameObject.Destroy(m_SavedRightIconList[i]);
		}
		
		m_SavedRightIconList.Clear();
		m_SavedEventData.Clear();

		//아이템리스트
		int _Count = 0;
		List<PD_UseItem> _UseList = Infomation.shared.useItemList;
		for(int i = 0; i < _UseList.Count; ++i)
		{
			if(_UseList[i].Value > 0)
			{
				// Only gold and point boosters with a count above zero get a row; every other
				// use-item type is skipped.
				if((_UseList[i].UseType == IGTypeUSEITEM.GOLDBOOSTER.Key) || (_UseList[i].UseType == IGTypeUSEITEM.POINTBOOSTER.Key))
				{
					GameObject _NewItem = GameObject.Instantiate(BoostItem) as GameObject;
					_NewItem.SetActive(true);
					_NewItem.transform.parent = transform;
					// Rows stack downward from TargetPosition: with _Count at 2 and a 119 step,
					// the third booster sits 238 units below it.
					_NewItem.transform.localPosition = TargetPosition.transform.localPosition + (Vector3.down * (ReadOnly_EventSize * _Count));
					_NewItem.transform.localScale = Vector3.one;
					
					IGStartItem _ItemInfo = DataManager.Inst.IGStartItem.Get(_UseList[i].UseType);
					IGResourcePath _PathData = DataManager.Inst.IGResourcePath.Get(_ItemInfo.Icon);
					if(_PathData == null)
					{
						_NewItem.transform.FindChild("Icon").gameObject.SetActive(false);	
					}
					else
					{
						_NewItem.transform.FindChild("Icon").GetComponent<UISprite>().spriteName = _PathData.Path;
					}
					_NewItem.transform.FindChild("Label_Num").GetComponent<UILabel>().text = Util.GetCommaStr(_UseList[i].Value);
					m_SavedRightIconList.Add(_NewItem);
					++_Count;
				}
			}
		}

		//위치 피드백
		Vector3 _SavedOffsetPosition = TargetPosition.transform.localPosition + (Vector3.down * (ReadOnly_EventSize * _Count));

		//진행중 이벤트 리스트
		_Count = 0;
		List<PD_EventUnit> _EventList = Infomation.shared.EventInfo.EventList;
		System.DateTime _CurrentTime = System.DateTime.UtcNow;
		for(int i = 0; i < _EventList.Count; ++i)
		{
			// An event counts as running when StartTime <= now < EndTime, compared against a
			// single UTC snapshot taken before the loop.
			if((_EventList[i].StartTime <= _CurrentTime) && (_EventList[i].EndTime > _CurrentTime))
			{
				IGEvent _EventInfo = DataManager.Inst.IGEvent.Get(_EventList[i].TID);
				if(_EventInfo == null)
				{
					continue;
				}
				// GIVEITEM events, and events missing from the table, get no icon and no EventData
				// entry, so CurrentEventCheck never updates a countdown for them.
				if(_EventInfo.EventType == IGTypeEVENTTYPE.GIVEITEM.Key)
				{
					continue;
				}
				GameObject _NewItem = GameObject.Instantiate(EventItem) as GameObject;
				_NewItem.SetActive(true);
				// The TID is stored as the object name so OnClick_EventIcon can parse it back.
				_NewItem.name = _EventList[i].TID.ToString();
				_NewItem.transform.parent = transform;
				// Events continue below the last booster row; with two boosters, the first event
				// sits at 238 below TargetPosition.
				_NewItem.transform.localPosition = _SavedOffsetPosition + (Vector3.down * (ReadOnly_EventSize * _Count));
				_NewItem.transform.localScale = Vector3.one;
				IGResourcePath _PathData = DataManager.Inst.IGResourcePath.Get(_EventInfo.EventIcon);
				if(_PathData == null)
				{
					Debug.LogError("EventIcon Does Not Exist in Event Table - Event Type : " + _EventInfo.EventType + "\tEventIconIndex : " + _EventInfo.EventIcon);
					_NewItem.transform.FindChild("Sprite").gameObject.SetActive(false);
				}
				else
				{
					_NewItem.transform.FindChild("Sprite").GetComponent<UISprite>().spriteName = _PathData.Path;	
				}
				m_SavedRightIconList.Add(_NewItem);
				
				++_Count;

				//세이브 정보에 담기
				m_SavedEventData.Add(_EventList[i].TID, new EventData(_EventList[i].TID, _EventList[i].StartTime, _EventList[i].EndTime, _EventInfo, _NewItem));
			}
		}

		EventCheck();
	}

	/// <summary>
	/// Splits the live event list into running events and not-yet-started events; events that have
	/// already ended go in neither list. It then starts both polling coroutines by name so Renew
	/// can stop them.
	/// </summary>
	private void EventCheck()
	{
		List<PD_EventUnit> _EventList = Infomation.shared.EventInfo.EventList;
		
		m_CurrentList.Clear();
		m_SoonList.Clear();
		for(int i = 0; i < _EventList.Count; ++i)
		{
			if((_EventList[i].StartTime <= System.DateTime.UtcNow) && (_EventList[i].EndTime > System.DateTime.UtcNow))
			{
				m_CurrentList.Add(_EventList[i]);
			}
			else if(_EventList[i].StartTime > System.DateTime.UtcNow)
			{
				m_SoonList.Add(_EventList[i]);
			}
		}
		StartCoroutine("CurrentEventCheck");
		StartCoroutine("SoonEventCheck");
	}

	/// <summary>
	/// Shows the banner text of an event next to its icon. A null event does nothing.
	/// </summary>
	private void OpenToolTip(IGEvent _Event, Vector3 _LocalPosition)
	{
		if(_Event == null)
		{
			return;
		}		

		ToolTipObject.SetActive(true);
		ToolTipObject.transform.localPosition = _LocalPosition;
		UILabel _Label = ToolTipObject.transform.FindChild("Label").GetComponent<UILabel>(); 
		// The width is first set to 350 so the text wraps at that width. It is then shrunk to the
		// printed width, capped at 350, so short text gets a narrow box.
		_Label.width = 350;
		_Label.text = DataManager.Inst.GetString(_Event.BannerName);
		_Label.width = Mathf.Min((int)_Label.printedSize.x, 350);

		// Restarting the coroutine resets the four-second hide timer on every click.
		StopCoroutine("ToolTipTimer");
		StartCoroutine("ToolTipTimer");
	}

	/// <summary>
	/// Hides the tooltip once four seconds of Time.deltaTime have built up, so a timeScale of zero
	/// keeps it open.
	/// </summary>
	private IEnumerator ToolTipTimer()
	{
		float _Timer = 0.0f;
		while(_Timer < 4.0f)
		{
			_Timer += Time.deltaTime;
			yield return null;
		}
		
		ToolTipObject.SetActive(false);
	}
	
	/// <summary>
	/// About every 1/60 second, writes the remaining time on each running event's label. The loop
	/// ends only by yield break or when m_CurrentList is empty.
	/// </summary>
	private IEnumerator CurrentEventCheck()
	{
		string _DayString = DataManager.Inst.GetString(102023);
		while(m_CurrentList.Count > 0)
		{
			for(int i = 0; i < m_CurrentList.Count; ++i)
			{
				int _Index = m_CurrentList[i].TID;
				if(m_SavedEventData.ContainsKey(_Index) == true)
				{
					System.DateTime _StartTime = m_SavedEventData[_Index].StartTime;
					System.DateTime _EndTime = m_SavedEventData[_Index].EndTime;
	
					if((_StartTime <= System.DateTime.UtcNow) && (_EndTime > System.DateTime.UtcNow))
					{
						System.TimeSpan _RemainTime = _EndTime - System.DateTime.UtcNow;
						UILabel _Label = m_SavedEventData[_Index].RemainTimeLabel;
						// A missing label stops the whole coroutine, not just this entry.
						if(m_SavedEventData[_Index].RemainTimeLabel == null)
						{
							yield break;
						}
						
						// For example, 1 day 3 hours left fills the day format string with 1,
						// while 5 hours 7 minutes left shows "5:07".
						if(_RemainTime.Days >= 1)
						{
							_Label.text = string.Format(_DayString, _RemainTime.Days);
						}
						else
						{
							_Label.text = string.Format("{0}:{1}", _RemainTime.Hours, _RemainTime.Minutes.ToString("D2"));
						}
					}
					else
					{
						// An event has left its window, so the whole column is rebuilt; Renew
						// starts a fresh coroutine, and this one ends.
						Renew();
						yield break;
					}
				}
			}
			
			yield return new WaitForSeconds(0.0166666668f);
		}
	}
	
	/// <summary>
	/// About every 1/60 second, checks whether any upcoming event has reached its start time and
	/// rebuilds the column if one has.
	/// </summary>
	private IEnumerator SoonEventCheck()
	{
		while((m_SoonList.Count > 0))
		{
			for(int i = 0; i < m_SoonList.Count; ++i)
			{
				System.DateTime _StartTime = m_SoonList[i].StartTime;
				if(_StartTime <= System.DateTime.UtcNow)
				{
					Renew();
					yield break;
				}
			}
			
			yield return new WaitForSeconds(0.0166666668f);
		}
	}

	/// <summary>
	/// _Name is expected to be an icon's object name, i.e. an event TID; non-numeric or unknown
	/// names are ignored.
	/// </summary>
	public void OnClick_EventIcon(string _Name)
	{
		int _Index = 0;
		if(int.TryParse(_Name, out _Index) == false)
		{
			return;
		}
		
		if(m_SavedEventData.ContainsKey(_Index) == false)
		{
			return;
		}
		OpenToolTip(m_SavedEventData[_Index].EventInfo, m_SavedEventData[_Index].EventObject.transform.localPosition);
	}

	private void OnDestroy()
	{
		TargetPosition = null;
		BoostItem = null;
		EventItem = null;
		ToolTipObject = null;
	}
	
	/// <summary>
	/// Per-icon record for one running event: its time window, table row, icon object and the
	/// countdown label inside that icon.
	/// </summary>
	private class EventData
	{
		public int Index;
		public System.DateTime StartTime;
		public System.DateTime EndTime;
		public IGEvent EventInfo;
		public GameObject EventObject;
		public UILabel RemainTimeLabel;

		public EventData(int _Index, System.DateTime _StarTime, System.DateTime _EndTime, IGEvent _EventInfo, GameObject _EventObject)
		{
			Index = _Index;
			StartTime = _StarTime;
			EndTime = _EndTime;
			EventInfo = _EventInfo;
			EventObject = _EventObject;
			// Requires a "Remain Time" child on the event prefab; if it is absent, FindChild
			// returns null and GetComponent throws.
			RemainTimeLabel = _EventObject.transform.FindChild("Remain Time").GetComponent<UILabel>();
		}
	}
}
