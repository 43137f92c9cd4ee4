using UnityEngine;

/// <summary>
/// A stage button on the world map: its "Background" sprite shows the stage's state, the children of
/// "Star" show the missions cleared, and "Wing" marks 3 (basic wing) or 6 (fast wing) of them.
/// </summary>
public class WorldStageButton : MonoBehaviour
{
	public void ChangeSprite(string spriteName)
	{
		UISprite sprite = transform.FindChild("Background").GetComponent<UISprite>();
		sprite.spriteName = spriteName;
		sprite.MakePixelPerfect();
	}

	/// <summary>
	/// Lights the first count stars and hides the rest.
	/// </summary>
	public void MissionStar(int count)
	{
		Transform stars = transform.FindChild("Star");
		for (int i = 0; i < stars.childCount; i++)
		{
			stars.GetChild(i).gameObject.SetActive(i < count);
		}
	}

	public void SetWing(int count)
	{
		Transform wing = transform.FindChild("Wing");
		wing.gameObject.SetActive(count == 3 || count == 6);
		if (count == 6)
		{
			UISprite sprite = wing.GetComponent<UISprite>();
			sprite.spriteName = "Worldmap_stage_Fast_Wing";
			sprite.width = 10;
			sprite.height = 10;
			sprite.MakePixelPerfect();
		}
	}
}
