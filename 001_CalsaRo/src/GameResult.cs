/*
 * Builds and plays the end-of-stage result panel: victory or defeat banner, stars already held,
 * gold and star rewards, a friend star ranking, and the restart, fast-run and world map buttons.
 * Set must run first; it fills the labels, the private reward targets and the star counts, then
 * shows the panel and starts its tween. TweenEnd starts a coroutine chain in a fixed order:
 * ResultStar lights the new star effects, ResultReward reveals each reward and counts its number
 * up, and ButtonAnimation shows the buttons and then lifts the blocking object. The private arrays
 * and counts set in Set are read by every later step.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using CalsaRo;
using ProtoDataModel;

/// <summary>
/// Panel script; all UI references below are public fields set from outside, and OnDestroy clears
/// them.
/// </summary>
public class GameResult : MonoBehaviour {
    //애니메이션 관련
    public TweenScale tweenAni;       //GameResult 등장 등오 애니메이션
    /// <summary>
    /// Only one of objVictory and objLose is activated by Set, chosen by its victory flag.
    /// </summary>
    public GameObject objVictory;     //승리 인포
    public GameObject objLose;        //패배 인포
    public UILabel resultGold;        //획득 골드
    //게임 결과-임무 별 오브젝트 관련
    public List<GameObject> missionStars;  //GameResult-임무성공 별
    /// <summary>
    /// accelStars[k] is shown in place of missionStars[k] once the matching fast-run star is held
    /// (see the switch in Set).
    /// </summary>
    public List<GameObject> accelStars;    //GameResult- 속전성공 별
    //게임 결과-보상 오브젝트 관련
    public List<GameObject> rewardStars;   //GameResult-보상 별
    /// <summary>
    /// rewardIcons, rewardTexts and rewardStars share indices: slots 0 to 2 hold the newly earned
    /// star rewards, slot 3 the gold total and slot 4 the added gold, matching targetReward.
    /// </summary>
    public List<UISprite> rewardIcons;     //GameResult-보상    아이콘
    public List<UILabel> rewardTexts;      //GameResult-보상    개수
    public List<GameObject> starsEffects;  //GameResult-성공 > 별 이펙트

    //한글 텍스트
    public UILabel mission;             //한글 표시- 임무
    public UILabel reward;                //한글 표시- 보상
    public UILabel restart;               //한글 표시- 다시하기
    public UILabel world;                 //한글 표시- 월드
    public UILabel getGold;               //한글 표시- 획득 금화
    public UILabel additionGold;          //한글 표시-추가 획득 금화

    //버튼 - 다시시작/속전/월드맵
    public GameObject btnRestart;         //result- 다시 시작
    public GameObject btnAccel;           //result- 빨리 달리기
    public GameObject btnWorldmap;        //resu1lt- 월드맵
    public GameObject block;              //콜리더용

    //보상 획득 내용
    private int[] targetReward = new int[5]; //타겟 보상 값들
	
	/// <summary>
	/// Both sword labels show the same swordCost passed to Set.
	/// </summary>
	public UILabel normalSword;
	public UILabel accelSword;

    /// <summary>
    /// Star counts on a 0 to 6 scale: 1 to 3 are mission stars, 4 to 6 add fast-run stars on top of
    /// three mission stars. newStarCount is how many were earned in this run.
    /// </summary>
    private int oldStarCount;
    private int newStarCount;
    private Infomation infomation;
    /// <summary>
    /// Filled by RankSet with every child of the rank list object, in child order.
    /// </summary>
    private List<GameObject> rankList = new List<GameObject>();
    private AudioClip missionRewardSound;


    /// <summary>
    /// eventGold is added to the player's current gold to form the gold target, addGold is the
    /// separate bonus target, and swordCost is only displayed. The star counts and reward targets
    /// must be stored before RewardSet runs, since RewardSet reads them.
    /// </summary>
    public void Set(bool victory, int oldMissionCount, int newMissionCount, int eventGold, int swordCost,
                                                        AudioClip resultSound, int addGold)
    {
        // Cached here because RankSet reads infomation later; Set must run before RankSet.
        infomation = Infomation.shared;
        //한글 표시하기 之
        mission.text = DataManager.Inst.GetString(100105);
        reward.text = DataManager.Inst.GetString(100102);
        restart.text = DataManager.Inst.GetString(104034);
        world.text = DataManager.Inst.GetString(104035);
        getGold.text = DataManager.Inst.GetString(104036);
        additionGold.text = DataManager.Inst.GetString(104075);
        
        //별 획득 사운드
        missionRewardSound = (AudioClip)Resources.Load(DataManager.Inst.IGResourcePath.Get(140014).Path); // 별 사운드

        //빨리 달리기 버튼 상태창
        btnAccel.transform.FindChild("Label").GetComponent<UILabel>()
               .text = DataManager.Inst.GetString(104038);
		
		
		// The cost is shown as text only; the button enabling below checks the stored sword count
		// instead.
		normalSword.text = swordCost.ToString();
		accelSword.text = swordCost.ToString();
		
        //승리
        if (victory)
        {
            // Only a victory starts the color tween on the added-gold label.
            additionGold.GetComponent<TweenColor>().enabled = true;
            NGUITools.SetActive(objVictory, true);
        }
        else   //패배
        {
            NGUITools.SetActive(objLose, true);
        }

        //지금까지 받은 미션 스타 보여주기 之
        switch (oldMissionCount)
        {
            // Any other count, including 0, shows no star.
            case 1:   //  미션1
                NGUITools.SetActive(missionStars[0], true);
                break;
            case 2:   //  미션 1,2
                NGUITools.SetActive(missionStars[0], true);
                NGUITools.SetActive(missionStars[1], true);
                break;
            case 3:   //미션 1,2,3
                NGUITools.SetActive(missionStars[0], true);
                NGUITools.SetActive(missionStars[1], true);
                NGUITools.SetActive(missionStars[2], true);
                break;
            // Counts 4 to 6 stand for three mission stars plus fast-run stars; each fast-run star
            // replaces the mission star at the same index. For example, 5 shows accelStars[0],
            // accelStars[1] and missionStars[2].
            case 4:  //속전1=미션1,2,3+속전1
                NGUITools.SetActive(accelStars[0], true);
                NGUITools.SetActive(missionStars[1], true);
                NGUITools.SetActive(missionStars[2], true);
                break;
            case 5:  //속전2=미션1,2,3+속전2
                NGUITools.SetActive(accelStars[0], true);
                NGUITools.SetActive(accelStars[1], true);
                NGUITools.SetActive(missionStars[2], true);
                break;
            case 6:  //속전3=미션1,2,3+속전3
                NGUITools.SetActive(accelStars[0], true);
                NGUITools.SetActive(accelStars[1], true);
                NGUITools.SetActive(accelStars[2], true);
                break;
        }

        //타겟 설정 之
        //1. 기존 + 이벤트 (선데이 쿠폰 보너스 포함된)
        targetReward[3] = Player.shared.GetGold() + eventGold;
        //2.추가만 증가
        targetReward[4] = addGold; 
        //지금 얻을 별 수
        newStarCount = newMissionCount; 
        // With newStarCount, this decides which stage reward each display slot gets in RewardSet
        // and which star effects ResultStar lights.
        oldStarCount = oldMissionCount;
        
        //얼마 받을지 표시 之
        RewardSet();

        //다시하기, 빨리하기 버튼 활성
        IGStage m_stageData = DataManager.Inst.IGStage.Get(Infomation.shared.stageID);
        // Raid stages need at least 2 swords to replay, other stages at least 1; restart and
        // fast-run buttons are both enabled or disabled by this one flag.
        bool hasSword = false;
        // Example: a raid stage with sword 1 leaves both buttons disabled, while a normal stage
        // with sword 1 enables them.
        if (m_stageData.DisplayType == CalsaRo.IGTypeSTAGEDISPLAYTYPE.RAID.Key)
        {
            if (Infomation.shared.sword >= 2)
                hasSword = true;
        }
        else if (Infomation.shared.sword >= 1)
        {
            hasSword = true;
        }
        // These only set whether the buttons can be pressed; ButtonAnimation makes them visible
        // later.
        btnRestart.GetComponent<UIButton>().isEnabled = hasSword;
        btnAccel.GetComponent<UIButton>().isEnabled = hasSword;

        //게임 결과 등장
        NGUITools.SetActive(gameObject, true);
        //랭킹 셋
        RankSet();
        //결과 사운드 플레이
        SoundManager.shared.SFXPlay(resultSound);
        // The tween plays forward; TweenEnd is the step that starts the star and reward reveal.
        tweenAni.Play(true);
    }

    //랭크 셋 
    void RankSet() {
        // Every rank entry is first hidden and collected into rankList, so unused rows stay
        // hidden.
        Transform m_list = transform.FindChild("Ani/Rank/List");
        int m_childCount = m_list.childCount;
        GameObject m_rank;
        for (int i = 0; i < m_childCount; i++) {
            m_rank = m_list.GetChild(i).gameObject;
            m_rank.SetActive(false);
            rankList.Add(m_rank);
        }

        // Shows at most 10 friends, in the order of starRank, and never more than that list holds.
        List<PD_Friend> m_friend = infomation.starRank;
        // Example: 4 friends fill rows 0 to 3; 15 friends fill rows 0 to 9.
        m_childCount = Mathf.Min(10, m_friend.Count);

        Transform m_obj;
        for(int i=0; i<m_childCount; i++){
            rankList[i].SetActive(true);
            m_obj = rankList[i].transform;
            //이름
            m_obj.FindChild("Label_Name").GetComponent<UILabel>().text = m_friend[i].NickName;
            //점수
            m_obj.FindChild("Label").GetComponent<UILabel>().text = m_friend[i].MissionStarCount.ToString();
            //사진
            string m_platformID = m_friend[i].PlatformID;
            // A cached small picture keyed by platform id is used directly; with no id or no
            // cached picture, a download coroutine is started for that row's texture.
            if (!string.IsNullOrEmpty(m_platformID) && infomation.FaceBookPictureList_Small.ContainsKey(m_platformID))
            {
                m_obj.FindChild("Picture").GetComponent<UITexture>().mainTexture = infomation.FaceBookPictureList_Small[m_platformID];
            }
            else
            {
                // The download receives the possibly empty platform id as it is.
                StartCoroutine(infomation.DownloadPicture_Small(m_obj.FindChild("Picture").GetComponent<UITexture>(), m_platformID, null));
            }
        }


    }

    //게임 결과 등장 애니메이션 끝
    public void TweenEnd()
    {
        //별 획득
        StartCoroutine(ResultStar(newStarCount));  
    }
    
    //결과 별
    IEnumerator ResultStar(int count) 
    { 
        // Effects are lit from index oldStarCount upward, 0.3 s apart. Example: old 1 and count 2
        // light starsEffects[1] then starsEffects[2]. A count outside 1 to 3 lights nothing and
        // only waits before the rewards.
        if(count ==1) {
            yield return new WaitForSeconds(0.3f);
            starsEffects[0 + oldStarCount].SetActive(true);
        }
        else if(count == 2) {
            yield return new WaitForSeconds(0.3f);
            starsEffects[0 + oldStarCount].SetActive(true);
            yield return new WaitForSeconds(0.3f);
            starsEffects[1 + oldStarCount].SetActive(true);
        }
        else if(count == 3) {
            yield return new WaitForSeconds(0.3f);
            starsEffects[0 + oldStarCount].SetActive(true);
            yield return new WaitForSeconds(0.3f);
            starsEffects[1 + oldStarCount].SetActive(true);
            yield return new WaitForSeconds(0.3f);
            starsEffects[2 + oldStarCount].SetActive(true);
        }
        // The reward reveal starts 0.5 s after the last star effect.
        yield return new WaitForSeconds(0.5f);
        StartCoroutine(ResultReward());
    }
    
    //리워드 관련
    IEnumerator ResultReward() { 
        //보상2- 코인
        rewardStars[3].SetActive(true); 
        // Gold slot 3 and added-gold slot 4 always appear first, 0.3 s apart, each counting up in
        // its own coroutine while this one continues.
        StartCoroutine(RewardValue(rewardTexts[3], 3));
        yield return new WaitForSeconds(0.3f);
        //보상3- 추가그 코인
        rewardStars[4].SetActive(true); 
        StartCoroutine(RewardValue(rewardTexts[4], 4));

        // Star reward slots 0 to newStarCount-1 then appear one at a time, each with the star
        // sound and a 0.3 s gap, before the buttons are shown 0.5 s later.
        yield return new WaitForSeconds(0.3f);
        //보상1- 미션
        if (0 < newStarCount)   //1개 이상 있으면
        {
            // Example: newStarCount 2 reveals slots 0 and 1 after about 0.6 s and 0.9 s, then the
            // buttons at about 1.7 s.
            int i = 0;
            while (i < newStarCount)
            {
                rewardStars[i].SetActive(true);
                StartCoroutine(RewardValue(rewardTexts[i], i));
                SoundManager.shared.SFXPlay(missionRewardSound);
                yield return new WaitForSeconds(0.3f);
                i++;
            }
        }
        yield return new WaitForSeconds(0.5f);
        ButtonAnimation();
    }

    //리워드 값 애니메이션 之
    IEnumerator RewardValue(UILabel text, int valueCount)
    {
        // Counts the label up from 0 to targetReward[valueCount] over about 0.5 s, since time
        // grows at twice the frame time and is clamped to 1.
        float time = 0f;
        while (time < 1f)
        {
            // Example: at 60 fps each frame adds about 0.033, so the label reaches the full value
            // after about 30 frames.
            time += Time.deltaTime * 2f;
            if (time > 1f)
                time = 1f;
            // The value is truncated to int and formatted with Util.GetCommaStr on every frame.
            text.text = Util.GetCommaStr((int)(targetReward[valueCount] * time));
            yield return null;
        }
        // Writes the exact final value once the loop ends.
        text.text = Util.GetCommaStr((int)targetReward[valueCount]);   
    }
   
    //결과를 보여주는 부분을 셋 하는 함수 ^^
    void RewardSet()
    {
        // Fills targetReward[0..newStarCount-1] and icons for the stars earned in this run; with
        // no new star the slots are left as they were.
        if (0 < newStarCount)  //1개 이상이면
        {
            //보상 버튼 설정에 사용
            IGMission stageReward = Infomation.shared.GetStageMission();
            // The stage's StarRewardType/StarRewardCount pairs 1 to 3 belong to mission stars and
            // 4 to 6 to fast-run stars. Display slot i gets reward number oldStarCount + i + 1,
            // and its Star_01 to Star_0n children show that star's level within its group of
            // three.
            Transform star;
            // Example: old 1 and new 2 give slot 0 reward 2 with two stars lit and slot 1 reward 3
            // with three stars lit. Pairs not listed, such as old 2 with new 2, set nothing.
            if (oldStarCount == 0)      // 미션 0단계 기존
            {
                if (newStarCount == 1)      // 미션 1단계 새로
                {
                    targetReward[0] = RewardIconChange(rewardIcons[0],
                                                        stageReward.StarRewardType1,
                                                        stageReward.StarRewardCount1);
                    rewardStars[0].transform.FindChild("Star_01").gameObject.SetActive(true);
                }
                else if (newStarCount == 2)      // 미션 2단계 새로- 1을 줬으니까 2를 주어야 함
                {
                    targetReward[0] = RewardIconChange(rewardIcons[0],
                                                        stageReward.StarRewardType1,
                                                        stageReward.StarRewardCount1);
                    targetReward[1] = RewardIconChange(rewardIcons[1],
                                                        stageReward.StarRewardType2,
                                                        stageReward.StarRewardCount2);
                    rewardStars[0].transform.FindChild("Star_01").gameObject.SetActive(true);
                    //Star2 셋
                    star = rewardStars[1].transform;
                    star.FindChild("Star_01").gameObject.SetActive(true);
                    star.FindChild("Star_02").gameObject.SetActive(true);
                }
                else if (newStarCount == 3)     // 미션 3단계 새로- 1,2를 줬으니까 3을 주어야 함
                {
                    targetReward[0] = RewardIconChange(rewardIcons[0],
                                                        stageReward.StarRewardType1,
                                                        stageReward.StarRewardCount1);
                    targetReward[1] = RewardIconChange(rewardIcons[1],
                                                        stageReward.StarRewardType2,
                                                        stageReward.StarRewardCount2);
                    targetReward[2] = RewardIconChange(rewardIcons[2],
                                                        stageReward.StarRewardType3,
                                                        stageReward.StarRewardCount3);

                    rewardStars[0].transform.FindChild("Star_01").gameObject.SetActive(true);
                    //Star2 셋
                    star = rewardStars[1].transform;
                    star.FindChild("Star_01").gameObject.SetActive(true);
                    star.FindChild("Star_02").gameObject.SetActive(true);
                    //Star3 셋
                    star = rewardStars[2].transform;
                    star.FindChild("Star_01").gameObject.SetActive(true);
                    star.FindChild("Star_02").gameObject.SetActive(true);
                    star.FindChild("Star_03").gameObject.SetActive(true);
                }
            }
            else if (oldStarCount == 1)       // 미션 1단계 기존
            {
                // Starts at reward 2 because reward 1 was earned in an earlier run.
                if (newStarCount == 1)      // 미션 2단계 새로
                {
                    targetReward[0] = RewardIconChange(rewardIcons[0],
                                                        stageReward.StarRewardType2,
                                                        stageReward.StarRewardCount2);
                    star = rewardStars[0].transform;
                    star.FindChild("Star_01").gameObject.SetActive(true);
                    star.FindChild("Star_02").gameObject.SetActive(true);
                }
                else if (newStarCount == 2)      //  미션 3단계 새로
                {
                    targetReward[0] = RewardIconChange(rewardIcons[0],
                                                        stageReward.StarRewardType2,
                                                        stageReward.StarRewardCount2);
                    targetReward[1] = RewardIconChange(rewardIcons[1],
                                                        stageReward.StarRewardType3,
                                                        stageReward.StarRewardCount3);
                    //Star1 셋
                    star = rewardStars[0].transform;
                    star.FindChild("Star_01").gameObject.SetActive(true);
                    star.FindChild("Star_02").gameObject.SetActive(true);
                    //Star2 셋
                    star = rewardStars[1].transform;
                    star.FindChild("Star_01").gameObject.SetActive(true);
                    star.FindChild("Star_02").gameObject.SetActive(true);
                    star.FindChild("Star_03").gameObject.SetActive(true);
                }
            }
            else if (oldStarCount == 2)    // 미션 2단계 기존
            {
                if (newStarCount == 1)      // 미션 3단계 새로
                {
                    targetReward[0] = RewardIconChange(rewardIcons[0],
                                                        stageReward.StarRewardType3,
                                                        stageReward.StarRewardCount3);
                    //Star1 셋
                    star = rewardStars[0].transform;
                    star.FindChild("Star_01").gameObject.SetActive(true);
                    star.FindChild("Star_02").gameObject.SetActive(true);
                    star.FindChild("Star_03").gameObject.SetActive(true);
                }
            }
            else if (oldStarCount == 3)    // 미션 3단계 기존
            {
                // From oldStarCount 3 upward the fast-run rewards 4 to 6 are used, and star icons
                // start again at Star_01.
                if (newStarCount == 1)      // 속전 1단계 새로
                {
                    targetReward[0] = RewardIconChange(rewardIcons[0],
                                                        stageReward.StarRewardType4,
                                                        stageReward.StarRewardCount4);

                    rewardStars[0].transform.FindChild("Star_01").gameObject.SetActive(true);

                }
                else if (newStarCount == 2)     // 속전 2단계 새로
                {
                    targetReward[0] = RewardIconChange(rewardIcons[0],
                                                        stageReward.StarRewardType4,
                                                        stageReward.StarRewardCount4);
                    targetReward[1] = RewardIconChange(rewardIcons[1],
                                                        stageReward.StarRewardType5,
                                                        stageReward.StarRewardCount5);
                    rewardStars[0].transform.FindChild("Star_01").gameObject.SetActive(true);
                    //Star2 셋
                    star = rewardStars[1].transform;
                    star.FindChild("Star_01").gameObject.SetActive(true);
                    star.FindChild("Star_02").gameObject.SetActive(true);
                }
                else if (newStarCount == 3)     // 속전 3단계 새로
                {
                    targetReward[0] = RewardIconChange(rewardIcons[0],
                                                        stageReward.StarRewardType4,
                                                        stageReward.StarRewardCount4);
                    targetReward[1] = RewardIconChange(rewardIcons[1],
                                                        stageReward.StarRewardType5,
                                                        stageReward.StarRewardCount5);
                    targetReward[2] = RewardIconChange(rewardIcons[2],
                                                        stageReward.StarRewardType6,
                                                        stageReward.StarRewardCount6);

                    rewardStars[0].transform.FindChild("Star_01").gameObject.SetActive(true);
                    //Star2 셋
                    star = rewardStars[1].transform;
                    star.FindChild("Star_01").gameObject.SetActive(true);
                    star.FindChild("Star_02").gameObject.SetActive(true);
                    //Star3 셋
                    star = rewardStars[2].transform;
                    star.FindChild("Star_01").gameObject.SetActive(true);
                    star.FindChild("Star_02").gameObject.SetActive(true);
                    star.FindChild("Star_03").gameObject.SetActive(true);
                }
            }
            else if (oldStarCount == 4)    // 속전 1단계 기존
            {
                if (newStarCount == 1)      // 속전 2단계 새로
                {
                    targetReward[0] = RewardIconChange(rewardIcons[0],
                                                        stageReward.StarRewardType5,
                                                        stageReward.StarRewardCount5);
                    //Star1 셋
                    star = rewardStars[0].transform;
                    star.FindChild("Star_01").gameObject.SetActive(true);
                    star.FindChild("Star_02").gameObject.SetActive(true);

                }
                else if (newStarCount == 2)      // 속전 3단계 새로
                {
                    targetReward[0] = RewardIconChange(rewardIcons[0],
                                                        stageReward.StarRewardType5,
                                                        stageReward.StarRewardCount5);
                    targetReward[1] = RewardIconChange(rewardIcons[1],
                                                        stageReward.StarRewardType6,
                                                        stageReward.StarRewardCount6);
                    //Star1 셋
                    star = rewardStars[0].transform;
                    star.FindChild("Star_01").gameObject.SetActive(true);
                    star.FindChild("Star_02").gameObject.SetActive(true);
                    //Star2 셋
                    star = rewardStars[1].transform;
                    star.FindChild("Star_01").gameObject.SetActive(true);
                    star.FindChild("Star_02").gameObject.SetActive(true);
                    star.FindChild("Star_03").gameObject.SetActive(true);
                }
            }
            else if (oldStarCount == 5)    // 속전 2단계 기존
            {
                if (newStarCount == 1)      // 속전 3단계 새로
                {
                    targetReward[0] = RewardIconChange(rewardIcons[0],
                                                        stageReward.StarRewardType6,
                                                        stageReward.StarRewardCount6);
                    //Star1 셋
                    star = rewardStars[0].transform;
                    star.FindChild("Star_01").gameObject.SetActive(true);
                    star.FindChild("Star_02").gameObject.SetActive(true);
                    star.FindChild("Star_03").gameObject.SetActive(true);
                }
            }
        }
    }
    //보상 아이콘 바꾸기 之
    int RewardIconChange(UISprite icon, int type, int rewardCount)
    {
        // Sets the sprite for the reward type and returns the amount to show: 1 for an artifact,
        // otherwise rewardCount. Item-type icons are forced to 40 by 40, and a type not listed
        // keeps the icon's current sprite.
        if (type == IGTypeREWARDTYPE.DIAMOND.Key)   //다이아몬드
        {
            icon.spriteName = "RewardIcon_Diamond";
        }
        else if(type == IGTypeREWARDTYPE.RUBY.Key)   //루비
        {
            icon.spriteName = "RewardIcon_Ruby";
        }
        else if (type == IGTypeREWARDTYPE.GOLD.Key)   //골드
        {
            icon.spriteName = "RewardIcon_Gold";
        }
        else if (type == IGTypeREWARDTYPE.STARTITEMSHIELD.Key)   // 방패
        {
            // Start-item icons share the fixed 40 by 40 size.
            icon.spriteName = "Shield";
            icon.width = 40;
            icon.height = 40;
        }
        else if (type == IGTypeREWARDTYPE.STARTITEMBUFF.Key)   // 날개
        {
            icon.spriteName = "Hat";
            icon.width = 40;
            icon.height = 40;
        }
        else if (type == IGTypeREWARDTYPE.STARTITEMPOTION.Key)   // 포선
        {
            icon.spriteName = "Item_Ruby";
            icon.width = 40;
            icon.height = 40;
        }
        else if (type == IGTypeREWARDTYPE.STARTITEMKEY.Key)   // 열쇠
        {
            icon.spriteName = "Key";
            icon.width = 40;
            icon.height = 40;
        }
        else if (type == IGTypeREWARDTYPE.STARTITEMANGEL.Key)   // 천사
        {
            icon.spriteName = "Flag";
            icon.width = 40;
            icon.height = 40;
        }
        else if (type == IGTypeREWARDTYPE.STARTITEMREVIVAL.Key)   // 부활
        {
            icon.spriteName = "Life";
            icon.width = 40;
            icon.height = 40;
        }
        else if (type == IGTypeREWARDTYPE.ARTIFACT.Key)   //유물
        {
            // The artifact icon takes its sprite's native size instead.
            icon.spriteName = "Reward_Relic";
            icon.MakePixelPerfect();
        }
        else if (type == IGTypeREWARDTYPE.SWORD.Key)      // 검
        {
            // Sword keeps its count; only artifacts return 1.
            icon.spriteName = "RewardIcon_Sword";
        }

        //형변환
        if (type == IGTypeREWARDTYPE.ARTIFACT.Key)
            return 1;
        else
            return rewardCount;
    }

    /// <summary>
    /// Called at the end of ResultReward and reads the stage data again for its display type and
    /// fast-run settings.
    /// </summary>
    void ButtonAnimation() {
        IGStage m_stageData = DataManager.Inst.IGStage.Get(Infomation.shared.stageID);

        // The world map button always appears; restart appears on every stage type except BONUS.
        btnWorldmap.SetActive(true);
        //다시하기 버튼의 경우 보물상자 스테이지에서는 나오면 안됨
        if(m_stageData.DisplayType != CalsaRo.IGTypeSTAGEDISPLAYTYPE.BONUS.Key) {
            btnRestart.SetActive(true);
        }
        //속전 보여야 되는지 여부를 튜토리얼 스텝이랑과 속도제어플래그와 임무스타 등으로 최종 계산
        if (m_stageData.Index == 10031) {
            // Fast-run appears only when the tutorial is not at its Accelmode step, the stage has
            // a non-zero SpeedMode, and old plus new stars reach at least 3. Example: old 1 and
            // new 2 gives 3, so it shows.
            if (Infomation.shared.tutorialStep != TutorialStep.Accelmode && m_stageData.SpeedMode != 0 && 3 <= (oldStarCount + newStarCount))
                btnAccel.SetActive(true);
        }
        else if (m_stageData.Index != 10031) {
            if (Infomation.shared.tutorialStep != TutorialStep.Accelmode && m_stageData.SpeedMode != 0 && 3 <= (oldStarCount + newStarCount))
                btnAccel.SetActive(true);
        }
        //코루틴
        StartCoroutine(ButtonanimationEnd());
    }

    /// <summary>
    /// The blocking object stays active 0.25 s after the buttons appear, and is then hidden.
    /// </summary>
    IEnumerator ButtonanimationEnd() {
        yield return new WaitForSeconds(0.25f);
        // Described by its field comment as being for the collider.
        block.SetActive(false);
    }

    /// <summary>
    /// Clears the lists and drops the references held by this panel when it is destroyed.
    /// </summary>
    private void OnDestroy()
    {
        missionRewardSound = null;
        rankList.Clear();
        rankList = null;
        tweenAni = null;
        objVictory = null;
        objLose = null;
        resultGold = null;
        missionStars.Clear();
        accelStars.Clear();
        rewardStars.Clear();
        rewardIcons.Clear();
        rewardTexts.Clear();
        starsEffects.Clear();
        missionStars = null;
        accelStars = null;
        rewardStars = null;
        rewardIcons = null;
        rewardTexts = null;
        starsEffects = null;
        mission = null;
        reward = null;
        restart = null;
        world = null;
        getGold = null;
        btnRestart = null;
        btnAccel = null;
        btnWorldmap = null;
        block = null;
        normalSword = null;
        accelSword = null;
    }
}
