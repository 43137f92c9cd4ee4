/*
 * Runs a two-tab NGUI panel that lists accepted challenges and daily missions, with a countdown to
 * the next UTC midnight. Set must run first because it assigns the data sources. Open then
 * activates the panel, pushes it on the UI stack and starts coroutines that build or refresh one
 * slot per entry from the shared slot prefab. Slot lists survive between openings and only grow.
 * Close pops the stack and stops the three coroutines by their string names, which is why each one
 * is started by name.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;

using ProtoDataModel;
using CalsaRo;

public class Achievements : UI_Basic
{
    public Transform tGrid;
    public UIGrid grid;
    public UIGrid dailyGrid;

    public UILabel achievements;
    public UILabel dailyMission;
    public UILabel goal; // 목표
    public UILabel progress; // 진행률
    public UILabel reward; // 보상
    public UILabel dailyTime;

    public UILabel hour;
    public UILabel min;
    public UILabel seconds;

    public GameObject achieveSelect;
    public GameObject achieveNoSelect;
    public GameObject dailySelect;
    public GameObject dailyNoSelect;

    public GameObject achievementList;
    public GameObject objDailyList;
    public GameObject objDailyTime;

    public GameObject SlotObject;

    /// <summary>
    /// Assigned only in Set. Start, the list coroutines and Sorting all read these two fields.
    /// </summary>
    private Infomation infomation;
    private DataManager datamanager;
    /// <summary>
    /// Created slots, kept in display order; slot i shows entry i of the list currently being
    /// drawn.
    /// </summary>
    private List<GameObject> itemList = new List<GameObject>();
    private List<GameObject> dailyList = new List<GameObject>();

    /// <summary>
    /// MinValue means the reset time has not been computed yet. Open fills it once with the next
    /// UTC midnight.
    /// </summary>
    DateTime resetTime = DateTime.MinValue;
    TimeSpan remainTime;
    /// <summary>
    /// One second, subtracted from remainTime on each DailyTimer tick.
    /// </summary>
    TimeSpan countTime = new TimeSpan(0, 0, 1);

    /// <summary>
    /// Set to true by DailySet when any daily mission has State 0, and never cleared here. Open
    /// uses it to choose which tab to show first.
    /// </summary>
    bool openTab = false;

    /// <summary> 이전 메뉴로 돌아가기 </summary>
    public override void BackButtonAction()
    {
        // Closes only while the panel is visible, so a back press while it is hidden does not pop
        // the UI stack.
        if (this.gameObject.activeInHierarchy == true)
        {
            Close();
        }
    }

    /// <summary>
    /// Runs on the first frame after Open activates the object. By then Set has assigned
    /// datamanager. Each label gets its text from a string-table ID.
    /// </summary>
    void Start()
    {
		achievements.text = datamanager.GetString(150201);
		dailyMission.text =datamanager.GetString(150205);
        goal.text = datamanager.GetString(150202);
        progress.text = datamanager.GetString(150203);
        reward.text = datamanager.GetString(100102);
        dailyTime.text = datamanager.GetString(150206);
    }

    public void Open()
    {
        this.gameObject.SetActive(true);
        MainUIManager.Instance.Push_UIStack(this);


        // StartCoroutine runs DailySet synchronously up to its first yield. On a build pass,
        // openTab is therefore already updated before the tab choice below reads it. A refresh
        // pass leaves it unchanged.
        StartCoroutine("ListSet");
        StartCoroutine("DailySet");

        if(resetTime == DateTime.MinValue)
        {
            // Example: opening at 21:30 UTC gives the next day at 00:00, and the countdown starts
            // at 02:30:00.
            resetTime = DateTime.UtcNow.Date.AddDays(1);
        }

        if(openTab)
        {
            DailyList();
        }
        else
        {
            AchievementList();
        }

        // Recomputed on every Open, so time that passed while the panel was closed is counted.
        remainTime = resetTime - DateTime.UtcNow;
        StartCoroutine("DailyTimer");
    }

    public void Close()
    {
        // The stack entry is popped before the coroutines stop and the object deactivates.
        MainUIManager.Instance.Pop_UIStack();

        StopCoroutine("ListSet");
        StopCoroutine("DailySet");
        StopCoroutine("DailyTimer");
        this.gameObject.SetActive(false);
    }

    public void Set()
    {
        if(infomation == null)
        {
            infomation = Infomation.shared;
        }

        if(datamanager == null)
        {
            datamanager = DataManager.Inst;
        }

        Open();
    }

    public void AchievementList()
    {
        // Returns early when this tab is already showing, so repeated clicks change nothing.
        if(achievementList.activeSelf == true)
        {
            return;
        }

        objDailyList.SetActive(false);
        objDailyTime.SetActive(false);

        achieveSelect.SetActive(true);
        achieveNoSelect.SetActive(false);
        dailySelect.SetActive(false);
        dailyNoSelect.SetActive(true);

        achievementList.SetActive(true);
    }

    public void DailyList()
    {
        if(objDailyList.activeSelf == true)
        {
            return;
        }

        achievementList.SetActive(false);

        achieveSelect.SetActive(false);
        achieveNoSelect.SetActive(true);
        dailySelect.SetActive(true);
        dailyNoSelect.SetActive(false);

        objDailyList.SetActive(true);
        objDailyTime.SetActive(true);
    }

    /// <summary>
    /// Sorts the accepted challenges by progress, then either appends slots for the new entries or
    /// refreshes the existing ones.
    /// </summary>
    IEnumerator ListSet()
    {
        int size = 0;
        Transform child = null;

        List<PD_Challenge> list = Sorting(infomation.challengeMgr.AcceptList);
       
        // Slots are only ever added and never removed. When the list is shorter than before, the
        // else branch refreshes only the slots the list fills.
        if(itemList.Count < list.Count)
        {
            size = list.Count;

            float cellHeight = grid.cellHeight;
            Vector3 vPos = Vector3.zero;

            // New slots continue below the last existing one. With a cellHeight of 100 and the
            // last slot at y -200, the next slot goes at -300.
            if (itemList.Count != 0)
            {
                vPos = itemList[itemList.Count - 1].transform.localPosition;
                vPos.y -= cellHeight;
            }

            for (int i = itemList.Count; i < size; ++i)
            {
                child = NGUITools.AddChild(grid.gameObject, SlotObject).transform;
                child.gameObject.SetActive(true);
                child.localScale = Vector3.one;
                child.localPosition = vPos;

                child.GetComponent<AchievementsCell>().CellSet(datamanager.IGChallenge.Get(list[i].TID), list[i].Count);

                vPos.y -= cellHeight;

                itemList.Add(child.gameObject);

                // Spreads slot creation over frames, one slot per frame.
                yield return null;
            }
        }
        else
        {
            size = Math.Min(itemList.Count, list.Count);

            for (int i = 0; i < size; ++i)
            {
                itemList[i].GetComponent<AchievementsCell>().CellSet(datamanager.IGChallenge.Get(list[i].TID), list[i].Count);
            }

            yield return null;
        }
    }

    IEnumerator DailySet()
    {
        int size = 0;
        Transform child = null;

        List<PD_DailyMission> daily = infomation.dailyMission;

        // With fewer than 4 missions, scrolling is switched off.
        if (daily.Count < 4)
        {
            objDailyList.GetComponent<UIScrollView>().enabled = false;
        }
        if (dailyList.Count < daily.Count)
        {
            size = daily.Count;

            float cellHeight = grid.cellHeight;
            Vector3 vPos = Vector3.zero;

            if (dailyList.Count != 0)
            {
                vPos = dailyList[dailyList.Count - 1].transform.localPosition;
                vPos.y -= cellHeight;
            }
            
            // On the build path, any mission with State 0 makes the daily tab the default for
            // Open.
            for(int i = 0; i < size; ++i)
            {
                if(daily[i].State == 0)
                {
                    openTab = true;
                }
            }

            for (int i = dailyList.Count; i < size; ++i)
            {
                child = NGUITools.AddChild(dailyGrid.gameObject, SlotObject).transform;
                child.gameObject.SetActive(true);
                child.localScale = Vector3.one;
                child.localPosition = vPos;

                child.GetComponent<AchievementsCell>().CellSet(datamanager.IGDailyMission.Get(daily[i].TID), daily[i].Value);

                vPos.y -= cellHeight;

                dailyList.Add(child.gameObject);

                yield return null;
            }
        }
        else
        {
            size = Math.Min(dailyList.Count, daily.Count);

            for (int i = 0; i < size; ++i)
            {
                dailyList[i].GetComponent<AchievementsCell>().CellSet(datamanager.IGDailyMission.Get(daily[i].TID), daily[i].Value);
            }

            yield return null;
        }
    }

    /// <summary>
    /// Shows the remaining time, waits about one second, subtracts one second, then restarts itself
    /// by name. A single StopCoroutine("DailyTimer") therefore ends the chain. Hours is the 0 to 23
    /// component, which is enough while remainTime stays under a day.
    /// </summary>
    IEnumerator DailyTimer()
    {
        hour.text = string.Format("{0:D2}", remainTime.Hours);
        min.text = string.Format("{0:D2}", remainTime.Minutes);
        seconds.text = string.Format("{0:D2}", remainTime.Seconds);

        yield return new WaitForSeconds(1f);

        remainTime -= countTime;

        StartCoroutine("DailyTimer");
    }

    /// <summary>
    /// Reorders the passed list itself, since temp is the same reference, into descending progress
    /// percent and returns it. Whenever the next entry has a higher percent, the current one is
    /// moved to the end and i is decremented so the same index is checked again. Passes repeat
    /// until one makes no move. Example: percents [20,50,10] become [50,10,20], then [50,20,10].
    /// </summary>
    List<PD_Challenge> Sorting(List<PD_Challenge> list)
    {
        List<PD_Challenge> temp = list;

        PD_Challenge swap;
        IGChallenge Curr = new IGChallenge();
        IGChallenge Next = new IGChallenge();

        while (true)
        {
            bool Check = false;
            int iSize = list.Count;
            float CurrPercent;
            float NextPercent;

            for (int i = 0; i < iSize - 1; ++i)
            {
                Curr = datamanager.IGChallenge.Get(temp[i].TID);
                Next = datamanager.IGChallenge.Get(temp[i + 1].TID);

                CurrPercent = GetPercent(Curr, temp[i].Count);
                NextPercent = GetPercent(Next, temp[i + 1].Count);

                if (CurrPercent < NextPercent)
                {
                    Check = true;

                    swap = temp[i];

                    temp.Remove(temp[i]);
                    temp.Add(swap);

                    i--;
                }
            }

            if (Check == false)
            {
                break;
            }

        }

        return temp;
    }

    /// <summary>
    /// Uses the same percent formula as the challenge overload of AchievementsCell.CellSet, without
    /// its zero-count substitution. Condition 46 measures from a base of 10000: a count of 12500
    /// against a value of 15000 gives 50. Other conditions measure from the preceding challenge's
    /// value: a preceding value of 100, a value of 300 and a count of 200 give 50.
    /// </summary>
    float GetPercent(IGChallenge info, int Count)
    {
        float Percent = 0;
        
        if(info.ChallengeCondition == 46)
        {
            Percent = (Count - 10000) * 1.0f / (info.ChallengeValue - 10000);
            Percent *= 100f;
        }
        else
        {
            int PrecedingValue = 0;

            if (info.PrecedingChallengeID != 0)
            {
                PrecedingValue = DataManager.Inst.IGChallenge.Get(info.PrecedingChallengeID).ChallengeValue;
            }

            Percent = (Count - PrecedingValue) * 1.0f / (info.ChallengeValue - PrecedingValue);
            Percent *= 100f;
        }

        return Percent;
    }

    /// <summary>
    /// Releases inspector references and the challenge slot list when the panel is destroyed.
    /// </summary>
    void OnDestroy()
    {
        tGrid = null;
        grid = null;
        goal = null;
        progress = null;
        reward = null;
        SlotObject = null;

        itemList.Clear();
        itemList = null;

    }

    /// <summary>
    /// Button handler that forwards to GameCenter.OpenAchievementUI.
    /// </summary>
    public void OnClick_GameCenter_AchievementUI()
    {
        GameCenter.OpenAchievementUI();
    }
}
