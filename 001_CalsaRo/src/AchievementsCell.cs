/*
 * Fills one list slot with a title, a progress bar, percent and count text, and a reward icon. The
 * data comes from either a challenge record or a daily-mission record, plus the player's current
 * count. Both overloads choose the reward sprite by reward type in the same way.
 */
using UnityEngine;

using CalsaRo;

public class AchievementsCell : MonoBehaviour
{
    public UILabel name;
    public UILabel des;
    public UISprite gage;
    public UILabel percentText;
    public UISprite rewardIcon;
    public UILabel rewardNum;
    public UILabel percentNum;

    public void CellSet(IGChallenge info, int Count)
    {
        float Percent = 0;
        // The title is a format string from the string table, with ChallengeName_Param filling
        // {0}.
        name.text = string.Format(DataManager.Inst.GetString(info.ChallengeName), info.ChallengeName_Param);

        if (info.ChallengeCondition == 46)
        {
            // A count of zero is treated as the base 10000, so an unstarted challenge shows 0
            // rather than a negative number. With a value of 12000 it reads 0/2000 and 0%.
            if(Count == 0)
            {
                Count = 10000;
            }
            Percent = (Count - 10000) * 1.0f / (info.ChallengeValue - 10000);
            gage.fillAmount = Percent;
            Percent *= 100f;
            // The int cast truncates, so 0.666 shows as 66%.
            percentText.text = string.Format("{0}%", (int)Percent);
            percentNum.text = string.Format("{0}/{1}", (Count - 10000), (info.ChallengeValue - 10000));
            
        }
        else
        {
            // Progress is measured from the preceding challenge's value, so a chained challenge
            // starts at zero. A preceding value of 100, a target of 300 and a count of 150 show
            // 50/200 and 25%.
            int PrecedingValue = 0;

            if (info.PrecedingChallengeID != 0)
            {
                PrecedingValue = DataManager.Inst.IGChallenge.Get(info.PrecedingChallengeID).ChallengeValue;
            }
            Percent = (Count - PrecedingValue) * 1.0f / (info.ChallengeValue - PrecedingValue);
            gage.fillAmount = Percent;
            Percent *= 100f;
            percentText.text = string.Format("{0}%", (int)Percent);
            percentNum.text = string.Format("{0}/{1}", (Count - PrecedingValue), (info.ChallengeValue - PrecedingValue));
        }

        rewardNum.text = info.RewardValue.ToString();
        // A reward type that matches no branch leaves the sprite as it was.
        if (info.RewardType == IGTypeREWARDTYPE.DIAMOND.Key)
        {
            rewardIcon.spriteName = "RewardIcon_Diamond";
        }
        else if (info.RewardType == IGTypeREWARDTYPE.RUBY.Key)
        {
            rewardIcon.spriteName = "RewardIcon_Ruby";
        }
        else if (info.RewardType == IGTypeREWARDTYPE.GOLD.Key)
        {
            rewardIcon.spriteName = "RewardIcon_Gold";
        }
        else if (info.RewardType == IGTypeREWARDTYPE.ARTIFACT.Key)
        {
            rewardIcon.spriteName = "Reward_Relic";
            // Artifact rewards always show a count of 1, whatever RewardValue holds.
            rewardNum.text = "1";
        }

        // Resizes the sprite to its native pixel size, because the icons differ.
        rewardIcon.MakePixelPerfect();
    }


    public void CellSet(IGDailyMission info, int Count)
    {
        float Percent = 0;
        // The mission's target value also fills the title's format argument.
        name.text = string.Format(DataManager.Inst.GetString(info.DailyMissionName), info.DailyMissionValue);

        {
            Percent = Count * 1.0f / info.DailyMissionValue;
            gage.fillAmount = Percent;
            Percent *= 100f;
            percentText.text = string.Format("{0}%", (int)Percent);
            percentNum.text = string.Format("{0}/{1}", Count, info.DailyMissionValue);
            
            // Compares against the already scaled percent. At 100% or more, the child named
            // "Complete" is switched on.
            if(100f <= Percent)
            {
                transform.FindChild("Complete").gameObject.SetActive(true);
            }
        }

        rewardNum.text = info.RewardValue.ToString();
        if (info.RewardType == IGTypeREWARDTYPE.DIAMOND.Key)
        {
            rewardIcon.spriteName = "RewardIcon_Diamond";
        }
        else if (info.RewardType == IGTypeREWARDTYPE.RUBY.Key)
        {
            rewardIcon.spriteName = "RewardIcon_Ruby";
        }
        else if (info.RewardType == IGTypeREWARDTYPE.GOLD.Key)
        {
            rewardIcon.spriteName = "RewardIcon_Gold";
        }
        else if (info.RewardType == IGTypeREWARDTYPE.ARTIFACT.Key)
        {
            rewardIcon.spriteName = "Reward_Relic";
            rewardNum.text = "1";
        }

        rewardIcon.MakePixelPerfect();
    }

    void OnDestroy()
    {
        name = null;
        des = null;
        gage = null;
        percentText = null;
        rewardIcon = null;
        rewardNum = null;
        percentNum = null;
    }
}
