using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Plays the effects of the in-game HUD (potions, skill, combos, warning, touch, result stars). Each
/// is a child named after its UIEffectType; its "Label" shows the text given and its "Point" label the
/// points the effect brought ("+60").
/// </summary>
public class UIEffect : MonoBehaviour
{
	public static UIEffect shared = null;

	private Dictionary<UIEffectType, GameObject> effects = new Dictionary<UIEffectType, GameObject>();

	void Awake()
	{
		shared = this;

		for (int i = 0; i < transform.childCount; i++)
		{
			GameObject child = transform.GetChild(i).gameObject;
			UIEffectType type;
			if (Enum.TryParse(child.name, out type) && !effects.ContainsKey(type))
			{
				effects.Add(type, child);
			}
		}
	}

	public void EffectPlay(UIEffectType type)
	{
		EffectPlay(type, string.Empty, 0);
	}

	public void EffectPlay(UIEffectType type, string text)
	{
		EffectPlay(type, text, 0);
	}

	public void EffectPlay(UIEffectType type, string text, int point)
	{
		GameObject fx;
		if (!effects.TryGetValue(type, out fx))
		{
			return;
		}

		if (!string.IsNullOrEmpty(text))
		{
			Transform label = fx.transform.FindChild("Label");
			if (label != null)
			{
				label.GetComponent<UILabel>().text = text;
			}
		}
		if (point > 0)
		{
			Transform label = fx.transform.FindChild("Point");
			if (label != null)
			{
				label.GetComponent<UILabel>().text = "+" + point;
			}
		}

		// Turned off and on so an effect still playing starts again.
		fx.SetActive(false);
		fx.SetActive(true);
	}

	void OnDestroy()
	{
		shared = null;
		effects.Clear();
	}
}
