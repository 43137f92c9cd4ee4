using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Plays the in-game effects. Each effect is a child named after its FXType; playing it moves it to
/// the given position (Vector3.zero keeps the place it has in the scene) and restarts it.
/// </summary>
public class FXManager : MonoBehaviour
{
	public static FXManager shared = null;

	private Dictionary<FXType, GameObject> effects = new Dictionary<FXType, GameObject>();
	// The knockback touch effects take turns, 1, 2, 3, 1, ...
	private int knockbackTouch = 0;

	void Awake()
	{
		shared = this;

		for (int i = 0; i < transform.childCount; i++)
		{
			GameObject child = transform.GetChild(i).gameObject;
			FXType type;
			if (Enum.TryParse(child.name, out type) && !effects.ContainsKey(type))
			{
				effects.Add(type, child);
			}
		}
	}

	public void EffectPlay(FXType type, Vector3 pos)
	{
		GameObject fx;
		if (!effects.TryGetValue(type, out fx))
		{
			return;
		}

		if (pos != Vector3.zero)
		{
			fx.transform.localPosition = pos;
		}
		// Turned off and on so an effect still playing starts again.
		fx.SetActive(false);
		fx.SetActive(true);

		ParticleSystem[] particles = fx.GetComponentsInChildren<ParticleSystem>(true);
		for (int i = 0; i < particles.Length; i++)
		{
			particles[i].Play();
		}
	}

	public void KnockbackEffectPlay(Vector3 pos)
	{
		EffectPlay(FXType.KnockbackTouch1 + knockbackTouch, pos);
		knockbackTouch = (knockbackTouch + 1) % 3;
	}

	void OnDestroy()
	{
		shared = null;
		effects.Clear();
	}
}
