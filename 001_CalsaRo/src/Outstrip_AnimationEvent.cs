/*
 * Forwards animation events to passDirection's EmotionSound and DirectionEnd on MainUIManager.
 */
using UnityEngine;

public class Outstrip_AnimationEvent : MonoBehaviour
{
	public void AnimationEvent_Emotion()
	{
		MainUIManager.Instance.passDirection.EmotionSound();
	}

	public void AnimationEvent_AnimationEnd()
	{
		MainUIManager.Instance.passDirection.DirectionEnd();
	}
}
