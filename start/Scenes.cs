using System.Collections.Generic;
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
			// A treasure holds its pieces (TreasureTable's MaxpieceCount, 4) under Position/Piece.
			foreach (string treasure in new[] { "Treasure_01", "Treasure_02" })
				Engine.RegisterPrefab(treasure, prefab => { for (int i = 1; i <= 4; i++) prefab.transform.FindChild("Position/Piece/Piece" + i.ToString("D2")); });
			// The world map (the World bundle's prefab): a button for each stage of the table, named by its index.
			Engine.RegisterPrefab("World", prefab =>
			{
				World world = prefab.transform.FindChild("World Scroll").gameObject.AddComponent<World>();
				world.Stages.gameObject.SetActive(true);
				world.user.gameObject.SetActive(true);
				foreach (CalsaRo.IGStage stage in DataManager.Inst.IGStage.GetList())
					world.Stages.FindChild(stage.Index.ToString()).gameObject.AddComponent<WorldStageButton>();
			});
			// MonsterControl's pools of pots and chests. A pot has no HP bar (Monster.MonsterGen places the bar by
			// the buff label, which pots lack).
			Engine.RegisterPrefab("Object", prefab => { foreach (Monster pot in Pool<Monster>(prefab.transform, null, "Pot", 5)) pot.objHP = null; });
			Engine.RegisterPrefab("Box", prefab => Pool<Box>(prefab.transform, null, "Box", 3));
			// The boss, its push tween off until a push plays it, its hitbox two levels down (BossCollision finds the
			// Boss there).
			Engine.RegisterPrefab("Boss_Forest", prefab =>
			{
				prefab.AddComponent<Boss>();
				prefab.AddComponent<TweenPosition>().enabled = false;
				prefab.transform.FindChild("Body/Hitbox").gameObject.AddComponent<BossCollision>();
			});
			// The heroes: the hero's trigger is tagged "Player", its skills' effects "skill" and "ActiveSkill".
			foreach (string hero in new[] { "Character_01", "Character_02", "Character_24" })
				Engine.RegisterPrefab(hero, prefab =>
				{
					prefab.tag = "Player";
					prefab.transform.FindChild("Move/Skill_Action").gameObject.tag = "skill";
					prefab.transform.FindChild("Move/ActiveSkill_Action").gameObject.tag = "ActiveSkill";
				});
			Parts();
			Engine.RegisterScene("Empty", () => { });
			Engine.RegisterScene("Main", () =>
			{
				MainUIManager main = Engine.SceneObject("Main", typeof(MainUIManager)).GetComponent<MainUIManager>();
				main.ready = Panel(main.transform, "ready", typeof(StageReady));
				Rows(main.ready.transform, "Main/Ani/RankList/List", 10);
				Engine.SceneObject("RightIcon", typeof(RightIconList));
				main.Character_List = Panel(main.transform, "Character_List", typeof(CharacterList)).GetComponent<CharacterList>();
				main.Character_List.WrapContent = Wrap(main.Character_List.transform, 3);
				Store_Pet pets = Panel(main.transform, "petStore", typeof(Store_Pet)).GetComponent<Store_Pet>();
				pets.WrapContent = Wrap(pets.transform, 3, typeof(Slot_Pet));
				pets.m_slotList = new List<Slot_Pet>(pets.WrapContent.GetComponentsInChildren<Slot_Pet>(true));
				main.petStore = pets;
				main.social_Friend = Panel(main.transform, "social_Friend", typeof(Social_Friend)).GetComponent<Social_Friend>();
				main.social_Friend.WrapContent = Wrap(main.social_Friend.transform, 3, typeof(Social_Friend_ListItem));
				Tabs(main.social_Friend);
				// The pass scene (a friend passed on the world map), which ends by closing the screen.
				main.passDirection = Panel(main.transform, "passDirection", typeof(Outstrip)).GetComponent<Outstrip>();
				main.passDirection.MainObject = main.passDirection.transform.FindChild("MainObject").gameObject;
				main.passDirection.MainObject.SetActive(false);
				main.passDirection.MainObject.AddComponent<Outstrip_AnimationEvent>();
				Clip(main.passDirection.MainObject, "Pass", "AnimationEvent_AnimationEnd");
				main.DiamondShop = Panel(main.transform, "Shop_Diamond", typeof(Shop_Diamond)).GetComponent<Shop_Diamond>(); // the store answers to this name
				main.Daily_Gacha = Engine.SceneObject("Daily_Gacha", typeof(DailyGacha)).GetComponent<DailyGacha>(); // always on: it shows its Main part
				main.Daily_Gacha.transform.parent = main.transform;
				Engine.SceneObject("Tutorial", typeof(Tutorial)).transform.parent = main.transform; // it reaches Main as its parent
				Engine.SceneObject("PopupManager", typeof(PopupManager));
			});
			Engine.RegisterScene("Game", () =>
			{
				// Everything lies under the UI root, which scales the screen's 720 pixels to the camera's height of 2
				// world units (monsters move by world units a second).
				Transform root = Engine.SceneObject("UI Root").transform;
				root.localScale = new Vector3(2f / Screen.height, 2f / Screen.height, 2f / Screen.height);
				// MonsterControl comes before Game (Game.Awake reads MonsterControl.shared), with the pools it spawns from,
				// inactive until a spawn takes one; the pots' and chests' pools come with the common prefabs above.
				Transform monsters = Under(root, Engine.SceneObject("MonsterControl", typeof(MonsterControl))).transform;
				Pool<Monster>(monsters, "Monster", "Monster", 10);
				// A coin that is taken fades out, then goes back to its pool (Coin.DieEnd).
				foreach (Coin coin in Pool<Coin>(monsters, "Coin", "Coin", 5))
				{
					TweenAlpha fade = coin.transform.FindChild("Coin").gameObject.AddComponent<TweenAlpha>();
					fade.enabled = false;
					fade.AddOnFinished(coin.DieEnd);
				}
				Pool<Angel_Demon>(monsters, null, "Angel", 2);
				Pool<Angel_Demon>(monsters, null, "Demon", 2);
				// Walls, bombs, and the sanctuary named by its sprite's path.
				Pool<Monster>(monsters, "Wall", "Wall", 2);
				foreach (Bomb bomb in Pool<Bomb>(monsters, "BOMB", "Bomb", 2))
					bomb.gameObject.SetActive(true); // on at the start (its Awake takes its sound), until MonsterControl hides it
				Pool<Sanctuary>(monsters, null, "SANCTUARY", 1);
				UIManager ui = Under(root, Engine.SceneObject("UI", typeof(UIManager), typeof(UIEffect), typeof(UIPlaySound))).GetComponent<UIManager>();
				// The result panel goes on (stars, rewards, buttons) when its entry tween ends; the lose banner closes
				// itself when touched.
				ui.result = Panel(ui.transform, "result", typeof(GameResult)).GetComponent<GameResult>();
				Rows(ui.result.transform, "Ani/Rank/List", 10);
				ui.result.tweenAni = ui.result.transform.FindChild("Ani").gameObject.AddComponent<TweenScale>();
				ui.result.tweenAni.enabled = false;
				ui.result.tweenAni.AddOnFinished(ui.result.TweenEnd);
				ui.banner = Panel(ui.transform, "banner", typeof(AnimatorClose));
				ui.banner.GetComponent<AnimatorClose>().target = ui.banner;
				Under(root, Engine.SceneObject("Tutorial", typeof(Tutorial)));
				GameObject game = Under(root, Engine.SceneObject("Game", typeof(Game))); // after the UI: the boss it makes reads UIManager.shared
				// The hero's stage start, which ends by letting the hero idle and turning the option button on.
				GameObject character = game.transform.FindChild("Character").gameObject;
				character.AddComponent<IngameCharacter>();
				Clip(character, "Start", "StartAniEnd");
				Under(root, Engine.SceneObject("DropManager", typeof(DropManager)));
				Under(root, Engine.SceneObject("FXManager", typeof(FXManager)));
				Engine.SceneObject("PopupManager", typeof(PopupManager));
			});
		}

		// A panel of the scene (inactive until the code opens it) carrying its script; its content is blank.
		static GameObject Panel(Transform parent, string name, System.Type script)
		{
			GameObject panel = Engine.SceneObject(name, script);
			panel.transform.parent = parent;
			panel.SetActive(false);
			return panel;
		}

		// The friends screen's tabs (in-game friends, add, recommended, friend code): one group of toggles, each touched
		// on its collider and telling the screen of its change; the in-game friends' tab starts on.
		static void Tabs(Social_Friend friends)
		{
			UIToggle[] tabs = new UIToggle[4];
			for (int i = 0; i < tabs.Length; i++)
			{
				GameObject tab = friends.transform.FindChild("Main/Ani/Tab/Select0" + (i + 1)).gameObject;
				tabs[i] = tab.transform.FindChild("NoSelect").gameObject.AddComponent<UIToggle>();
				tabs[i].gameObject.AddComponent<BoxCollider>();
				tabs[i].group = 1;
				EventDelegate.Add(tabs[i].onChange, () => friends.OnValueChange_Tab(tab));
			}
			tabs[0].startsActive = true;
			friends.Tab_InGame_Friend = tabs[0];
			friends.Tab_Add_Friend = tabs[1];
			friends.Tab_Recommend_Friend = tabs[2];
		}

		// The art's clip that plays as the object comes on, sending these events at its end.
		static void Clip(GameObject go, string name, params string[] events)
		{
			AnimationClip clip = new AnimationClip { name = name };
			foreach (string e in events) clip.AddEvent(new AnimationEvent { functionName = e, time = clip.length });
			go.AddComponent<Animation>().clip = clip;
		}

		// A list whose rows the code walks (childCount, GetChild): rows 1..count, their content blank.
		static void Rows(Transform holder, string path, int count)
		{
			Transform list = holder.FindChild(path);
			for (int i = 1; i <= count; i++) Engine.SceneObject(i.ToString()).transform.parent = list;
		}

		// A list that the screen fills item by item (onWarp): its items List_0, List_1, ..., their content blank.
		static UIWrapContent_Custom Wrap(Transform panel, int count, params System.Type[] item)
		{
			GameObject wrap = Engine.SceneObject("WrapContent", typeof(UIWrapContent_Custom));
			wrap.transform.parent = panel;
			for (int i = 0; i < count; i++) Engine.SceneObject("List_" + i, item).transform.parent = wrap.transform;
			return wrap.GetComponent<UIWrapContent_Custom>();
		}

		// A root of the scene under the UI root.
		static GameObject Under(Transform root, GameObject go)
		{
			go.transform.parent = root;
			go.transform.localScale = Vector3.one;
			return go;
		}

		// A pool of blank parts named `name` (in the group, or right under the holder), inactive, placed off screen to
		// the right where spawns come in, each carrying the script. A monster moves itself (myTransform), has its push
		// tween (off until a push plays it), and its sprite carries the collider that relays its touches and
		// collisions (MonsterCollision); a bomb or a sanctuary takes its touches on its own collider.
		static List<T> Pool<T>(Transform holder, string group, string name, int count) where T : Component
		{
			List<T> pool = new List<T>();
			for (int i = 1; i <= count; i++)
			{
				GameObject item = holder.FindChild(group == null ? name + " " + i : group + "/" + i).gameObject;
				item.name = name;
				item.transform.localPosition = new Vector3(1280, -522, -1);
				item.SetActive(false);
				pool.Add(item.AddComponent<T>());
				Monster monster = pool[i - 1] as Monster;
				if (monster == null) continue;
				item.AddComponent<TweenPosition>().enabled = false;
				monster.myTransform = item.transform;
				monster.monsterSprite = item.transform.FindChild("Sprite").gameObject.AddComponent<UISprite>();
				if (monster is Bomb || monster is Sanctuary) item.AddComponent<SphereCollider>();
				else monster.monsterSprite.gameObject.AddComponent<MonsterCollision>();
			}
			return pool;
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
			Engine.RegisterArray(typeof(StageReady), "itemNum", 6); // the owned start items, by IGTypeUSEITEM
			// Parts the screens show as they are: a hero's stats and level, a level-up's before/after stat rows, the
			// artifacts' equip slots.
			foreach (string part in new[] { "Info_Stat", "Info_Level", "LevelUp_Stat" })
				Engine.RegisterShown(typeof(CharacterList), part);
			Engine.RegisterShown(typeof(ArtifactList), "EquipItem");
			foreach (string stars in new[] { "missionStars", "accelStars", "rewardIcons" })
				Engine.RegisterArray(typeof(GameResult), stars, 3);
			Engine.RegisterArray(typeof(GameResult), "rewardStars", 5);
			Engine.RegisterArray(typeof(GameResult), "rewardTexts", 5);
			Engine.RegisterArray(typeof(GameResult), "starsEffects", 6);
		}
	}
}
