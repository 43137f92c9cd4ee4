/*
 * Shows the daily attendance reward panel. Awake fills each day's slot from the attendance table.
 * Open marks the claimed days and starts a 24-hour countdown from the last claim time in
 * Infomation.shared, and a one-second coroutine that restarts itself updates the clock. When the
 * countdown drops below zero, SetTime sends an attendance request. ReceiveAttendance then asks for
 * the next day's reward if at least 24 hours have passed, and ReceiveAttendanceReward records the
 * claim, shows the new day and refreshes the mailbox. Each network step polls the shared protocol
 * handler's State until it leaves Wait, and a failure shows a popup that returns to the title.
 */
using UnityEngine;
using System.Collections;

public class Attendance : UI_Basic
{
	public UILabel rewardTimeText = null;
	public UILabel exText = null;
	public UILabel buttonText = null;
	
	public UILabel hours = null;
	public UILabel minutes = null;
	public UILabel seconds = null;
	
	public UITexture npc = null;
	public Animation ani = null;
	
	private MainUIManager main = null;
	private Animation playAni = null;
	
	// Back 키 활성 비활성 조정
	private bool m_BackActionEnable = true;
	
	/// <summary>
	/// Remaining time until the next claim; TimeSpan.MinValue means it has not been computed yet.
	/// Example: a last claim at 10:00 UTC with now at 09:00 UTC the next day gives 10:00 + 24h -
	/// 09:00 = 1 hour.
	/// </summary>
	private System.TimeSpan attendanceTime = System.TimeSpan.MinValue;
	/// <summary>
	/// Subtracted once per tick of AttendanceTimeCount, so between recomputations the countdown is
	/// kept locally rather than re-read from the clock.
	/// </summary>
	private System.TimeSpan countTime = new System.TimeSpan(0,0,1);
	private System.TimeSpan resetTime = new System.TimeSpan(24,0,0);

	private void Awake()
	{
		main = MainUIManager.Instance;
		
		DataManager DM = DataManager.Inst;
		rewardTimeText.text = DM.GetString(160301);
		exText.text = DM.GetString(160302);
		buttonText.text = DM.GetString(104018);
		npc.mainTexture = Infomation.shared.GetNPCImage(NPCState.Smile);
		
		// 보상 설정
		System.Collections.Generic.IList<CalsaRo.IGAttendance> list = DM.IGAttendance.GetList();
		CalsaRo.IGAttendance data;
		int count = list.Count;
		// Each table entry's Index names a child slot under Main/Ani/List; an entry with no
		// matching slot only logs an error and is skipped.
		Transform trf = transform.FindChild("Main/Ani/List");
		Transform trfChild = null;
		int i_Index = 0;
		for(int i = 0; i < count; i++)
		{
			data = list[i];
			i_Index = data.Index;
			trfChild = trf.FindChild(i_Index.ToString());
			if(trfChild != null)
			{
				trfChild.FindChild("Day").GetComponent<UILabel>().text = string.Format(DM.GetString(102023), i_Index);
				trfChild.FindChild("Icon").GetComponent<UISprite>().spriteName = DM.IGResourcePath.Get(data.RewardIcon).Path;;
				
				
				// Currency rewards show their amount through Util.GetCommaStr; any other reward
				// shows it as a count, so a value of 3 becomes "x3".
				if(	data.RewardType == CalsaRo.IGTypeREWARDTYPE.DIAMOND.Key
		  		||	data.RewardType == CalsaRo.IGTypeREWARDTYPE.RUBY.Key
		  		||	data.RewardType == CalsaRo.IGTypeREWARDTYPE.GOLD.Key)
		  		{
	  				trfChild.FindChild("Icon").GetComponent<UISprite>().MakePixelPerfect();
	  				trfChild.FindChild("Num_Gold").GetComponent<UILabel>().text = Util.GetCommaStr(data.RewardTypeValue);
		  		}
		  		else
		  		{
		  			trfChild.FindChild("Icon").GetComponent<UISprite>().MakePixelPerfect();
	  				trfChild.FindChild("Num_Gold").GetComponent<UILabel>().text = string.Format("x{0}", data.RewardTypeValue.ToString());
		  		}
			}
			else
			{
				Debug.LogError("Attendance child index error = " + i_Index);
			}
		}
	}
	
	/// <summary>
	/// Returns true once the claim is due. The first call derives the remaining time from the
	/// stored last claim time, but if that time is still DateTime.MinValue it returns false and
	/// caches nothing. Later calls reuse the cached value, which Open and the countdown keep
	/// updated.
	/// </summary>
	public bool AttendanceTimeCheck()
	{
		if (attendanceTime == new System.TimeSpan(long.MinValue))
		{
			if (Infomation.shared.attendanceLastGetTime == System.DateTime.MinValue){
				return false;
			}
			attendanceTime = Infomation.shared.attendanceLastGetTime + resetTime - System.DateTime.UtcNow;
		}
		if (attendanceTime < System.TimeSpan.Zero){
			return true;
		}else{
			return false;
		}
	}
	
	/// <summary>
	/// Opens the panel with no newly claimed day. Slots 1 through attendanceStep get their Select
	/// mark and the countdown is recomputed from the clock. The panel is pushed on the UI stack
	/// before the slide-in, and passing 0 to OpenAnimation skips the highlight.
	/// </summary>
	public void Open()
	{
		Transform trf = transform.FindChild("Main/Ani/List");
		int step = Infomation.shared.attendanceStep;
		if (step != 0)
		{
			for (int i = 1; i <= step; ++i)
			{
				trf.FindChild(i.ToString()).FindChild("Select").gameObject.SetActive(true);
			}
		}
		attendanceTime = Infomation.shared.attendanceLastGetTime + resetTime - System.DateTime.UtcNow;
		
		MainUIManager.Instance.Push_UIStack(this);
		gameObject.SetActive(true);
		StartCoroutine("OpenAnimation", 0);
	}
	
	/// <summary>
	/// Opens or refreshes the panel after day step was just claimed. Slots before step are marked
	/// here, and step itself is left for OpenAnimation to highlight, so step 4 marks slots 1 to 3.
	/// When the panel is already active, the marking and the stack push are skipped so it is not
	/// pushed twice; only the countdown and the animation restart.
	/// </summary>
	public void Open(int step)
	{
		if (gameObject.activeSelf == false){
			Transform trf = transform.FindChild("Main/Ani/List");
			if (step != 0)
			{
				for (int i = 1; i <= step; ++i)
				{
					if (step != i) {
						trf.FindChild(i.ToString()).FindChild("Select").gameObject.SetActive(true);
					}
				}
			}
			
			MainUIManager.Instance.Push_UIStack(this);
			gameObject.SetActive(true);
		}
		attendanceTime = Infomation.shared.attendanceLastGetTime + resetTime - System.DateTime.UtcNow;
		
		StartCoroutine("OpenAnimation", step);
	}
	
	/// <summary>
	/// Starts the countdown only after the roll-book animation ends. For a non-zero step, the
	/// List's own Select object is moved onto that day's slot, and its animation is stored in
	/// playAni, which Close checks.
	/// </summary>
	private IEnumerator OpenAnimation(int step)
	{
		npc.GetComponent<Animation>().Play("Ani_Lulu_Slide_In");
		ani.Play("Ani_UI_RollBook_In");
		while(ani.isPlaying){
			yield return null;
		}
		StartCoroutine("AttendanceTimeCount");
		SetTime();
		
		if (step != 0)
		{
			Transform trf = transform.FindChild("Main/Ani/List");
			GameObject target = trf.FindChild("Select").gameObject;
			target.transform.localPosition = trf.FindChild(step.ToString()).localPosition;
			target.SetActive(true);
			playAni = target.GetComponent<Animation>();
			playAni.Play();
		}
	}
	
	/// <summary>
	/// Restarts itself before calling SetTime so the tick keeps running; when SetTime sees a
	/// negative time, it stops this new instance by name. Example: starting from 2 seconds, the
	/// ticks show 00:00:01 and 00:00:00, and the third tick reaches -1 second and sends the
	/// request.
	/// </summary>
	private IEnumerator AttendanceTimeCount()
	{
		yield return new WaitForSeconds(1.0f);
		
		attendanceTime -= countTime;
		StartCoroutine("AttendanceTimeCount");
		
		SetTime();
	}
	
	/// <summary>
	/// Only a negative time triggers the attendance request; zero still displays as 00:00:00. Only
	/// the Hours, Minutes and Seconds components are shown, each padded to two digits.
	/// </summary>
	private void SetTime()
	{
		if (attendanceTime < System.TimeSpan.Zero){
			StopCoroutine("AttendanceTimeCount");
			HDWebClientTest.GameContants.Player_ProtocolHandler.SEND_ATTENDANCE();
			StartCoroutine("ReceiveAttendance");
		}else{
			hours.text = string.Format("{0:D2}", attendanceTime.Hours);
			minutes.text = string.Format("{0:D2}", attendanceTime.Minutes);
			seconds.text = string.Format("{0:D2}", attendanceTime.Seconds);
		}
	}
	
	/// <summary>
	/// Ignored while the day highlight animation plays. The countdown stops before the stack pop,
	/// and the panel stays visible during the slide-out.
	/// </summary>
	public void Close()
	{
		if (playAni != null && playAni.isPlaying == true)
		{
			return;
		}
		StopCoroutine("AttendanceTimeCount");
		
		MainUIManager.Instance.Pop_UIStack();
		StartCoroutine("CloseAnimation");
		
	}
	
	private IEnumerator CloseAnimation()
	{
		npc.GetComponent<Animation>().Play("Ani_Lulu_Slide_Out");
		ani.Play("Ani_UI_RollBook_Out");
		while(ani.isPlaying){
			yield return null;
		}
		
		// OrderProcess runs only after the out animation finishes, and then the panel is hidden.
		MainUIManager.Instance.OrderProcess();
		gameObject.SetActive(false);
	}
	
	public override void BackButtonAction ()
	{
		if(m_BackActionEnable == false)	return;
		
		Close();
	}
	
	/// <summary>
	/// Handles the reply to the request sent by SetTime. On success, the server's last claim time
	/// and step replace the local ones. If at least 24 hours have passed since that claim, the
	/// reward for step + 1 is requested and the indicator stays on for ReceiveAttendanceReward;
	/// otherwise the countdown restarts from the server time. Example: RewardStep 3 with a claim 25
	/// hours ago requests reward 4.
	/// </summary>
	private IEnumerator ReceiveAttendance()
	{
		main.Indicator(true);
		// The handler state stays Wait until the request finishes.
		while(HDWebClientTest.GameContants.Player_ProtocolHandler.State == NetworkState.Wait){
			yield return null;
		}
		
		if(HDWebClientTest.GameContants.Player_ProtocolHandler.State == NetworkState.Fail){
			main.Indicator(false);
			PopupManager.instance.PopupSet(PopupType.Button1, 
											DataManager.Inst.GetString(100104), 
											HDWebClientTest.GameContants.Player_ProtocolHandler.errorMsg, 
											true, 
											Infomation.shared.GoTitle);
		}else if(HDWebClientTest.GameContants.Player_ProtocolHandler.State == NetworkState.Success){
			
			ProtoDataModel.PD_Attendance atd = HDWebClientTest.GameContants.Player_ProtocolHandler.Attendance;
			Infomation.shared.attendanceLastGetTime = atd.LastGetTime;
			Infomation.shared.attendanceStep = atd.RewardStep;
			// This gap uses UTC against the server's last claim time, like the countdown.
			System.TimeSpan timeGap = System.DateTime.UtcNow - atd.LastGetTime;
			int step = atd.RewardStep;
			if (timeGap.TotalHours >= 24)
			{
				HDWebClientTest.GameContants.Player_ProtocolHandler.SEND_ATTENDANCE_REWARD(step + 1);
				StartCoroutine("ReceiveAttendanceReward", step + 1);
			}
			else
			{
				main.Indicator(false);
				attendanceTime = atd.LastGetTime + resetTime - System.DateTime.UtcNow;
				StartCoroutine("AttendanceTimeCount");
				SetTime();
			}
			
			// The handler's Attendance reply is cleared once it has been read.
			HDWebClientTest.GameContants.Player_ProtocolHandler.Attendance = null;
		}
		
	}
	
	
	/// <summary>
	/// Only the SUCCESS result records the claim locally, with the current UTC time and the step
	/// raised by one, and calls Open(step). With the panel already active, that only refreshes the
	/// countdown and highlights the new day. The postbox request that follows lets Receive_MailInfo
	/// turn the indicator off.
	/// </summary>
	private IEnumerator ReceiveAttendanceReward(int step)
	{
		main.Indicator(true);
		while(HDWebClientTest.GameContants.Player_ProtocolHandler.State == NetworkState.Wait){
			yield return null;
		}
		if(HDWebClientTest.GameContants.Player_ProtocolHandler.State == NetworkState.Fail)
		{
			main.Indicator(false);
			PopupManager.instance.PopupSet(PopupType.Button1, 
									DataManager.Inst.GetString(100104), 
									HDWebClientTest.GameContants.Player_ProtocolHandler.errorMsg, 
									true, 
									Infomation.shared.GoTitle);
		}
		else if(HDWebClientTest.GameContants.Player_ProtocolHandler.State == NetworkState.Success)
		{
			if(HDWebClientTest.GameContants.Player_ProtocolHandler.networkResult == ProtoDataModel.ePROTO_RESULT.SUCCESS)
			{
				Infomation.shared.attendanceLastGetTime = System.DateTime.UtcNow;
				Infomation.shared.attendanceStep += 1;
				Open(step);
				HDWebClientTest.GameContants.Player_ProtocolHandler.SEND_POSTBOX_INFO();
				StartCoroutine("Receive_MailInfo");
			}
			else if(HDWebClientTest.GameContants.Player_ProtocolHandler.networkResult == ProtoDataModel.ePROTO_RESULT.INVALID_ATTENDANCE_DAY)
			{
				Debug.LogError("INVALID_ATTENDANCE_DAY");
				main.Indicator(false);
				PopupManager.instance.PopupSet(PopupType.Button1, 
									DataManager.Inst.GetString(100104), 
									HDWebClientTest.GameContants.Player_ProtocolHandler.errorMsg, 
									true, 
									Infomation.shared.GoTitle);
			}
			else if(HDWebClientTest.GameContants.Player_ProtocolHandler.networkResult == ProtoDataModel.ePROTO_RESULT.NOT_YET_ATTENDANCE_REWRAD)
			{
				Debug.LogError("NOT_YET_ATTENDANCE_REWRAD");
				main.Indicator(false);
				PopupManager.instance.PopupSet(PopupType.Button1, 
									DataManager.Inst.GetString(100104), 
									HDWebClientTest.GameContants.Player_ProtocolHandler.errorMsg, 
									true, 
									Infomation.shared.GoTitle);
			}
		}
	}
	
	/// <summary>
	/// Stores the mail list returned for the postbox request and refreshes the mailbox's new mark;
	/// the indicator is turned off on both failure and success.
	/// </summary>
	private IEnumerator Receive_MailInfo()
	{
		main.Indicator(true);
		
		while(HDWebClientTest.GameContants.Player_ProtocolHandler.State == NetworkState.Wait){
			yield return null;
		}
		
		if(HDWebClientTest.GameContants.Player_ProtocolHandler.State == NetworkState.Fail){
			PopupManager.instance.PopupSet(PopupType.Button1, 
											DataManager.Inst.GetString(100104), 
											HDWebClientTest.GameContants.Player_ProtocolHandler.errorMsg, 
											true, 
											Infomation.shared.GoTitle);
		}else{
			Infomation.shared.mailBox = HDWebClientTest.GameContants.Player_ProtocolHandler.mailList;
			main.mailBox.CheckNewMark();
		}
		main.Indicator(false);
	}
}
