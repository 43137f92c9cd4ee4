using UnityEngine;
using System.Collections;
using CalsaRo;

/// <summary>
/// A sanctuary that walks in with the monsters: a touch on it gives the hero its skill (its
/// Atk_Skill, whose buff effects Monster.SkillAction hands to the hero), once. In the sanctuary
/// tutorial of stage 10003 it stops the game a second after it comes in and waits for the
/// tutorial's touch.
/// </summary>
public class Sanctuary : Monster
{
	private bool bTouched = false;

	public new void MonsterGen(IGMonster info)
	{
		base.MonsterGen(info);
		bTouched = false;

		if (infomation.tutorialStep == TutorialStep.Sanctuary && infomation.stageID == 10003)
		{
			StartCoroutine(SanctuaryTutorial(1f));
		}
	}

	IEnumerator SanctuaryTutorial(float time)
	{
		game.tutorialStart = true;
		UImanager.OptionBoxCollider(false);

		yield return new WaitForSeconds(time);

		game.GamePause(true);
		game.tutorial.sanctuary = this;
		game.TutorialStart();
	}

	void OnPress(bool press)
	{
		if (!press || game.GetGameState() != GameState.Processed || game.tutorialStart)
		{
			return;
		}
		SanctuaryTouch();
	}

	public new void TutorialTouch()
	{
		SanctuaryTouch();
		UImanager.OptionBoxCollider(true);
	}

	void SanctuaryTouch()
	{
		if (bTouched || player.GetPlayerDie())
		{
			return;
		}
		bTouched = true;

		SkillAction(player.GetPlayerInfo(), DataManager.Inst.IGSkill.Get(myinfo.Atk_Skill));
		player.AddMission(IGTypeMISSIONCONDITIONTYPE.SANCTUARYTOUCHUP.Key, 1);
		player.AddMission(IGTypeMISSIONCONDITIONTYPE.SANCTUARYTOUCHDOWN.Key, 1);
		player.PassiveCheck(IGTypeSKILLUSETYPE.ATKSANCTUARY.Key);
		player.Emotion(EmotionType.C_SanctuaryTouch);
	}
}
