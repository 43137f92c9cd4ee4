using UnityEngine;
using CalsaRo;
using ProtoDataModel;

/// <summary>
/// The mission panel of the stage-ready screen: the six missions of the selected stage (1 to 3 for the
/// normal mode, 4 to 6 for the fast mode), one child "01" to "06" each, with its icon and text as the
/// in-game mission bubbles show them, and "Clear" on the missions already achieved.
/// </summary>
public class Mission : MonoBehaviour
{
	public void Open()
	{
		DataManager data = DataManager.Inst;
		IGMission mission = Infomation.shared.GetStageMission();
		PD_Stage stage = Infomation.shared.GetStageInfo();

		int[] conditions = { mission.MissionCondition1, mission.MissionCondition2, mission.MissionCondition3, mission.MissionCondition4, mission.MissionCondition5, mission.MissionCondition6 };
		int[] values = { mission.MissionValue1, mission.MissionValue2, mission.MissionValue3, mission.MissionValue4, mission.MissionValue5, mission.MissionValue6 };

		for (int i = 0; i < conditions.Length; i++)
		{
			Transform row = transform.FindChild((i + 1).ToString("D2"));
			row.gameObject.SetActive(conditions[i] > 0);
			if (conditions[i] <= 0)
				continue;

			row.FindChild("Icon").GetComponent<UISprite>().spriteName = data.IGResourcePath.Get(320000 + conditions[i]).Path;
			string text = data.GetString(800000 + conditions[i]);
			// Condition 32 names a character, the others a count.
			if (conditions[i] == IGTypeMISSIONCONDITIONTYPE.CHARACTEREQUIP.Key)
				row.FindChild("Label").GetComponent<UILabel>().text = string.Format(text, data.GetCharacterName(values[i]));
			else
				row.FindChild("Label").GetComponent<UILabel>().text = string.Format(text, values[i]);
			row.FindChild("Clear").gameObject.SetActive(stage.StageMission.Contains((sbyte)(i + 1)));
		}

		gameObject.SetActive(true);
	}

	public void Close()
	{
		gameObject.SetActive(false);
	}
}
