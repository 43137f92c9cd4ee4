using UnityEngine;

/// <summary>
/// Sits on a particle effect of a character or pet model and keeps its renderers drawing at renderQ,
/// so screens that move the model into another panel only change renderQ. With SearchChild every
/// ParticleSystemRenderer below it is set, else only its own.
/// </summary>
public class EffectRenderQ : MonoBehaviour
{
	public int renderQ = 3000;
	public bool SearchChild = false;

	void Update()
	{
		if (SearchChild)
		{
			ParticleSystemRenderer[] renderers = GetComponentsInChildren<ParticleSystemRenderer>(true);
			for (int i = 0; i < renderers.Length; i++)
			{
				renderers[i].material.renderQueue = renderQ;
			}
		}
		else
		{
			ParticleSystemRenderer renderer = GetComponent<ParticleSystemRenderer>();
			if (renderer != null)
			{
				renderer.material.renderQueue = renderQ;
			}
		}
	}
}
