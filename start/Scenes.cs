using UnityEngine;

namespace Start
{
	/// <summary>
	/// The scene table: for each scene the game loads, the root objects it holds, their components, and the few
	/// values the code reads from scene objects. What lies below them is art (blank placeholders). Also the prefabs
	/// that carry a script the code expects to run when it puts them in the scene.
	/// </summary>
	public static class Scenes
	{
		// The client version the "ClientVersion" object carries; ReleaseCheck.txt of the patch lists it.
		public const string ClientVersion = "1.0";

		public static void Register()
		{
			Engine.RegisterScene("Title", () =>
			{
				Engine.SceneObject("Title", typeof(Title));
				Engine.SceneObject("ClientVersion", typeof(VersionCheck)).GetComponent<VersionCheck>().Version = ClientVersion;
				Engine.SceneObject("PopupManager", typeof(PopupManager));
			});
			Engine.RegisterPrefab("Intro", prefab => prefab.AddComponent<Intro>());
			Parts();
			Engine.RegisterScene("Empty", () => { });
			Engine.RegisterScene("Main", () =>
			{
				Engine.SceneObject("Main", typeof(MainUIManager));
				Engine.SceneObject("RightIcon", typeof(RightIconList));
				Engine.SceneObject("PopupManager", typeof(PopupManager));
			});
			Engine.RegisterScene("Game", () =>
			{
				Engine.SceneObject("Game", typeof(Game), typeof(UIManager), typeof(MonsterControl), typeof(DropManager), typeof(FXManager), typeof(UIEffect));
				Engine.SceneObject("Player", typeof(Player));
				Engine.SceneObject("PopupManager", typeof(PopupManager));
			});
		}

		// How many parts the screens' arrays hold in the scenes and prefabs, as the code indexes them.
		static void Parts()
		{
			Engine.RegisterArray(typeof(GateWay), "User", 3);
			Engine.RegisterArray(typeof(Intro), "Tween_Cover", 3);
			Engine.RegisterArray(typeof(MainUIManager), "bottomBtn", 6);
			Engine.RegisterArray(typeof(NPCChoice), "npcImages", 3);
			Engine.RegisterArray(typeof(Notice), "eventEndTime", 3);
			Engine.RegisterArray(typeof(Outstrip), "PictureList", 3);
			foreach (string stat in new[] { "objStat", "txtStatName", "txtStatValue", "sprStat", "popupStatObj", "m_statName", "m_oldStat", "m_newStat", "m_statArrow" })
				Engine.RegisterArray(typeof(Popup_Pet), stat, 3);
			Engine.RegisterArray(typeof(Popup_Pet), "m_sprLevel", 10);
			foreach (string option in new[] { "optionObj", "m_sprIcon", "m_txtOptionName", "m_txtOption" })
				Engine.RegisterArray(typeof(Slot_Pet), option, 3);
			Engine.RegisterArray(typeof(Slot_Pet), "m_sprLevel", 10);
			foreach (string item in new[] { "itemBackLight", "selectObjArr", "BuyAnimation" })
				Engine.RegisterArray(typeof(StageReady), item, 6);
			foreach (string mission in new[] { "missionIcons", "missionLabels", "missionAni", "missionClear", "missionFail", "missionBubble" })
				Engine.RegisterArray(typeof(UIManager), mission, 3);
			Engine.RegisterArray(typeof(UIManager), "startItemIcons", 6);
			Engine.RegisterArray(typeof(UserInfo), "EquipArtifacts", 5);
			foreach (string stars in new[] { "missionStars", "accelStars", "rewardIcons" })
				Engine.RegisterArray(typeof(GameResult), stars, 3);
			Engine.RegisterArray(typeof(GameResult), "rewardStars", 5);
			Engine.RegisterArray(typeof(GameResult), "rewardTexts", 5);
			Engine.RegisterArray(typeof(GameResult), "starsEffects", 6);
		}
	}
}
