/*
 * Loads game assets from Unity asset bundle files under the app's persistent data folder and
 * caches them for getters that the rest of the game calls by name or index. Each asset kind
 * follows the same pattern: a Load coroutine checks whether the wanted bundle is already cached,
 * releases the old cache if needed, reads the bundle over a file URL with WWW, stores the main
 * asset or selected objects, and unloads the bundle data. Getters then return the cached object
 * when PatchSystemEnable is true, or fall back to Resources.Load otherwise. The per-stage loaders
 * read the stage row from DataManager.Inst.IGStage and are chained in a fixed order by
 * Load_InGameResources. Character, pet and treasure getters read from Resources.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.IO;

public class AssetBundleManager : MonoBehaviour
{
	#region<< UIAtlas 변수선언 >>
	/// <summary>
	/// Atlases keyed by resource index, filled by FullLoad_Atlas; GetAtlas does not read from this
	/// dictionary.
	/// </summary>
	Dictionary<int, UIAtlas> m_AtlasList = new Dictionary<int, UIAtlas>();
	bool m_LoadComplete_Atlas = false;
	#endregion

	#region<< Boss 변수선언 >>
	/// <summary>
	/// Holds a single boss at a time. It stays null until Release_Boss creates it, and Load_Boss
	/// writes into it.
	/// </summary>
	BossData m_BossData;
	private class BossData
	{
		public string Name;
		public Object BossObject;
	}
	#endregion

	#region<< Common 변수선언 >>
	/// <summary>
	/// Common prefabs keyed by their path relative to the CommonPrefabs folder without the
	/// extension, for example "Fx/Hit".
	/// </summary>
	Dictionary<string, CommonData> m_CommonList = new Dictionary<string, CommonData>();
	private class CommonData
	{
		public Object Obj;
		public AssetBundle Bundle;

		public CommonData(Object _Obj, AssetBundle _Bundle)
		{
			this.Obj = _Obj;
			this.Bundle = _Bundle;
		}
	}
	#endregion

	#region<< World 변수선언 >>
	/// <summary>
	/// Main asset of the World bundle. Null means not loaded, and Load_World uses that to skip
	/// reloading.
	/// </summary>
	Object World = null;
	#endregion

	#region<< Intro 변수선언 >>
	Object Intro = null;
	#endregion	

	#region<< GroundTile 변수선언 >>
	/// <summary>
	/// Outer key is the stage's TileSprite name. Inner key is the tile number text taken from each
	/// texture name.
	/// </summary>
	Dictionary<string, Dictionary<string, Texture>> m_GroundTileList = new Dictionary<string, Dictionary<string, Texture>>();
	#endregion
	
	#region<< Prefabs 변수선언 >>
	/// <summary>
	/// Keeps one bundle open while objects are pulled from it by name into Dic_Object. Those
	/// objects stay cached after the bundle is unloaded with Unload(false).
	/// </summary>
	private class AllInOneData
	{
		public AssetBundle Bundle;
		public Dictionary<string, Object> Dic_Object;
		
		public AllInOneData(AssetBundle _Bundle)
		{
			this.Bundle = _Bundle;
			this.Dic_Object = new Dictionary<string, Object>();
		}
	}
	/// <summary>
	/// Each field is set to null before a reload and stays null if the bundle fails to load.
	/// </summary>
	AllInOneData m_CharacterData;
	AllInOneData m_PetData;
	AllInOneData m_TreasureData;
	#endregion

	#region<< InGameBGM 변수선언 >>
	private class InGameBGMData
	{
		public string Path;
		public Object Sound;
	}
	/// <summary>
	/// Holds one BGM clip at a time, matched by its resource path. It is created on the first
	/// Release_InGameBGM call.
	/// </summary>
	InGameBGMData m_InGameBGMData;
	#endregion

	#region<< Stage 변수선언 >>
	/// <summary>
	/// Holds the prefabs of one stage bundle. Name is the part of the stage prefab name before the
	/// first underscore.
	/// </summary>
	StageData m_StageData;
	private class StageData
	{
		public string Name;
		public Dictionary<string, Object> StageDic = new Dictionary<string, Object>();
	}
	#endregion

	#region<< StageMonster 변수선언 >>
	/// <summary>
	/// Keys are "MonsterTable_" plus the stage's StageNoteFile. The cache is cleared once it holds
	/// five entries and another is needed.
	/// </summary>
	Dictionary<string, CalsaRo.IGContainer<CalsaRo.IGMonster>> m_StageMonsterList = new Dictionary<string, CalsaRo.IGContainer<CalsaRo.IGMonster>>();
	#endregion

	#region<< StageNoteData 변수선언 >>
	/// <summary>
	/// Keyed by the stage's StageNoteFile. Like the monster tables, the cache is cleared at five
	/// entries before a new file is added.
	/// </summary>
	Dictionary<string, StageNoteData> m_StageNotesList = new Dictionary<string, StageNoteData>();
	private class StageNoteData
	{
		public float Time;
		public List<StageInfo> StageInfoList;
		
		public StageNoteData(float _Time, List<StageInfo> _StageInfoList)
		{
			this.Time = _Time;
			this.StageInfoList = _StageInfoList;
		}
	}
	#endregion

	#region<< Load & Release >>
	private static AssetBundleManager m_Instance = null;
	/// <summary>
	/// Looks up an existing manager in the scene first. Only when none is found does it create a
	/// new GameObject, and only that created object is marked DontDestroyOnLoad.
	/// </summary>
	public static AssetBundleManager Instance
	{
		get {
			if (m_Instance == null)
				m_Instance = FindObjectOfType(typeof(AssetBundleManager)) as AssetBundleManager;
			if (m_Instance == null)
			{
				GameObject obj = new GameObject("AssetBundleManager", typeof(AssetBundleManager));
				m_Instance = obj.GetComponent<AssetBundleManager>();
				DontDestroyOnLoad(m_Instance.gameObject);
			}
			return m_Instance;
		}
	}

	/// <summary>
	/// Returns true, so every getter that checks it takes the cached asset bundle branch.
	/// </summary>
	public static bool PatchSystemEnable
	{
		get { return true; }
	}
	public static void OpenAppDownloadSite()
	{
		Application.OpenURL("market://details?id=com.tordevan.DungeonDash");
	}
	
	bool m_IsLoad = false;
	Dictionary<string, List<string>> m_AssetBundleList = new Dictionary<string, List<string>>();
	public Dictionary<string, List<string>> AssetBundleList
	{
		get { return m_AssetBundleList; }
	}

	/// <summary>
	/// Adds a trailing slash so folder names can be appended directly, as in SavedDataPath +
	/// "CommonPrefabs/".
	/// </summary>
	public static string SavedDataPath
	{
		get { return Application.persistentDataPath + "/"; }
	}
	/// <summary>
	/// Turns the persistent data path into a file URL, because WWW reads local bundles through
	/// URLs. Every loader builds its URL as this value + folder + name + ".unity3d".
	/// </summary>
	public static string LoadDataDirectory
	{
		get { return "file:///" + SavedDataPath; }
	}

	public IEnumerator FullLoad()
	{
		yield break;
	}

	/// <summary>
	/// Walks all mesh, skinned mesh, legacy particle and particle system renderers, including
	/// inactive children. Each material's shader is replaced with the shader of the same name found
	/// at runtime. Because it edits sharedMaterials, the change applies to the loaded asset itself
	/// and so to every instance spawned from it.
	/// </summary>
	public void SetShader(GameObject _GameObj)
	{
		if (_GameObj == null)
		{
			Debug.LogError("GameObject is NULL");
			return;
		}

		MeshRenderer[] _MeshRenderers = _GameObj.transform.GetComponentsInChildren<MeshRenderer>(true);
		foreach (MeshRenderer _MeshRenderer in _MeshRenderers)
		{
			foreach (Material _Material in _MeshRenderer.sharedMaterials)
			{
				// Shader.Find looks the name up among shaders available in the running player,
				// rebinding the material to that shader instead of the copy stored in the bundle.
				_Material.shader = Shader.Find(_Material.shader.name);
			}
		}

		SkinnedMeshRenderer[] _SkinnedMeshRenderers = _GameObj.transform.GetComponentsInChildren<SkinnedMeshRenderer>(true);
		foreach (SkinnedMeshRenderer _SkinnedMeshRenderer in _SkinnedMeshRenderers)
		{
			foreach (Material _Material in _SkinnedMeshRenderer.sharedMaterials)
			{
				_Material.shader = Shader.Find(_Material.shader.name);
			}
		}

		ParticleRenderer[] _ParticleRenderers = _GameObj.transform.GetComponentsInChildren<ParticleRenderer>(true);
		foreach (ParticleRenderer _ParticleRenderer in _ParticleRenderers)
		{
			foreach (Material _Material in _ParticleRenderer.sharedMaterials)
			{
				_Material.shader = Shader.Find(_Material.shader.name);
			}
		}

		ParticleSystemRenderer[] _ParticleSystemRenderers = _GameObj.transform.GetComponentsInChildren<ParticleSystemRenderer>(true);
		foreach (ParticleSystemRenderer _ParticleSystemRenderer in _ParticleSystemRenderers)
		{
			foreach (Material _Material in _ParticleSystemRenderer.sharedMaterials)
			{
				_Material.shader = Shader.Find(_Material.shader.name);
			}
		}
	}

	/// <summary>
	/// The order matters. Load_Boss may fall back to GetStageMonster, which only finds the stage's
	/// monster table after Load_StageMonster has finished. Each step waits for the previous one to
	/// complete.
	/// </summary>
	public IEnumerator Load_InGameResources(int _StageIndex)
	{
		yield return StartCoroutine( Load_Stage(_StageIndex) );
		yield return StartCoroutine( Load_StageNote(_StageIndex) );
		yield return StartCoroutine( Load_StageMonster(_StageIndex) );
		yield return StartCoroutine( Load_GroundTile(_StageIndex) );
		yield return StartCoroutine( Load_Boss(_StageIndex) );
		yield return StartCoroutine( Load_InGameBGM(_StageIndex) );
	}
#endregion
	
//================================================================================//
#region<< UIAtlas 관리 >>

	/// <summary>
	/// UIAtlas를 반환
	/// </summary>
	/// <param name="_AtlasIndex">Atlas Index</param>
	public UIAtlas GetAtlas(int _AtlasIndex)
	{
		// Served by Infomation.shared, not by m_AtlasList.
		return Infomation.shared.GetAtlas( _AtlasIndex );
	}
	
	/// <summary>
	/// Waits each frame until the resource path table exists, then clears the cache and loads
	/// atlases one after another.
	/// </summary>
	public IEnumerator FullLoad_Atlas()
	{
		while (DataManager.Inst.IGResourcePath == null)
			yield return null;
		
		Release_Atlas();
		
		var _ResourcePathList = DataManager.Inst.IGResourcePath.GetList();
		foreach (var _Resource in _ResourcePathList)
		{
			// Entries with an index above 1000 and paths containing "Icon" are not loaded as
			// atlases.
			if (_Resource.Index > 1000)
				continue;
			if (_Resource.Path.Contains("Icon"))
				continue;

			yield return StartCoroutine( Load_Atlas("Atlas/", _Resource.Path, _Resource.Index, m_AtlasList) );
		}
	}
	private IEnumerator Load_Atlas(string _Path, string _Name, int _Index, Dictionary<int, UIAtlas> _Dic)
	{
		if (_Dic == null)
		{
			Debug.LogError("Dictionary NULL");
			yield break;
		}

		if (_Dic.ContainsKey(_Index) == true)
			yield break;

		// For example, name "Main" gives LoadDataDirectory + "Atlas/Main.unity3d".
		string _URL = LoadDataDirectory + _Path + _Name + ".unity3d";
		lock (this)
		{
			using (WWW _WWW = new WWW(_URL))
			{
				yield return _WWW;
				while (!_WWW.isDone) yield return null;
				if (_WWW.error == null)
				{
					AssetBundle _Bundle = _WWW.assetBundle;
					// The bundle's main asset must be a GameObject carrying a UIAtlas component,
					// or the cast or lookup fails.
					UIAtlas _UIAtlas = ((GameObject)_Bundle.mainAsset).GetComponent<UIAtlas>();
					// Checked again after the wait, because another coroutine may have added the
					// same index while this one waited, and Dictionary.Add throws on a duplicate
					// key.
					if (_Dic.ContainsKey(_Index) == false)
						_Dic.Add(_Index, _UIAtlas);
					// Unload(false) frees the bundle's data but keeps the atlas object that was
					// already taken from it.
					_Bundle.Unload(false);
				}
				else
				{
					Debug.LogError("Atlas Load Fail - Name : " + _Name + "\tIndex : " + _Index + "\nError : " + _WWW.error);
				}
			}
		}
	}
	private void Release_Atlas()
	{
		m_AtlasList.Clear();
	}
#endregion
	
//================================================================================//
#region<< Boss 관리 >>

	/// <summary>
	/// Boss를 반환합니다.
	/// </summary>
	/// <param name="_BossName">보스 프리팹 이름.</param>
	public Object GetBoss(string _BossName)
	{
		// With the patch system, only the one cached boss is available. Any other name logs an
		// error and returns null, even if that boss exists on disk.
		if (PatchSystemEnable == true)
		{
			if (m_BossData == null)
			{
				Debug.LogError("BossData is NULL");
				return null;
			}
			if (m_BossData.Name == _BossName)
				return m_BossData.BossObject;

			Debug.LogError("Boss AssetBundle Not Exist - Name : " + _BossName);
			return null;
		}
		else
		{
			return Resources.Load<Object>("Patch/Boss/" + _BossName);
		}
	}

	/// <summary>
	/// Index에 맞는 Boss 정보를 로드하여 준비합니다.
	/// </summary>
	/// <param name="_Index">Stage Table Index.</param>
	public IEnumerator Load_Boss(int _Index)
	{
		CalsaRo.IGStage _Stage = DataManager.Inst.IGStage.Get( _Index );
		if (_Stage.ClearType == CalsaRo.IGTypeCLEARTYPE.BOSS.Key || _Stage.ClearType == CalsaRo.IGTypeCLEARTYPE.BOSSTIMEATTACK.Key)
		{
			CalsaRo.IGMonster _Monster = DataManager.Inst.IGMonster.Get( _Stage.BossIndex );
			// Falls back to the stage-specific monster table, which Load_StageMonster must already
			// have loaded. If that table is missing, the load ends without logging anything here.
			if (_Monster == null)
			{
				CalsaRo.IGContainer<CalsaRo.IGMonster> _MonsterTable = GetStageMonster(_Stage.StageNoteFile);
				if (_MonsterTable == null)
					yield break;
				_Monster = _MonsterTable.Get( _Stage.BossIndex );
			}
			if (_Monster == null)
			{
				Debug.LogError("Does Not Exist In Monster Table - Index : " + _Stage.BossIndex);
				yield break;
			}

			// The bundle file name comes from the resource path row that the monster's
			// Monster_Sprite points to.
			string _BossName = DataManager.Inst.IGResourcePath.Get( _Monster.Monster_Sprite ).Path;
			// Reloads only when the cached boss has a different name, so the same boss on
			// consecutive stages is not read again.
			if (m_BossData == null || m_BossData.Name != _BossName)
			{
				// Must run before the private Load_Boss, because on the first call it is what
				// creates m_BossData for that method to fill.
				Release_Boss();
				yield return StartCoroutine( Load_Boss("Boss/", _BossName) );
			}
		}
	}
	private IEnumerator Load_Boss(string _Path, string _Name)
	{
		string _URL = LoadDataDirectory + _Path + _Name + ".unity3d";
		lock (this)
		{
			using (WWW _WWW = new WWW(_URL))
			{
				yield return _WWW;
				while (!_WWW.isDone) yield return null;
				if (_WWW.error == null)
				{
					AssetBundle _Bundle = _WWW.assetBundle;
					// After a failed load, m_BossData keeps the empty name set by Release_Boss, so
					// the next Load_Boss call tries again.
					m_BossData.Name = _Name;
					m_BossData.BossObject = _Bundle.mainAsset;
					_Bundle.Unload(false);
				}
				else
				{
					Debug.LogError("Boss Load Fail - Name : " + _Name + "\nError : " + _WWW.error);
				}
			}
		}
	}
	/// <summary>
	/// On the first call it creates the holder and returns. Later calls only clear the name and
	/// object and keep the instance.
	/// </summary>
	private void Release_Boss()
	{
		if (m_BossData == null)
		{
			m_BossData = new BossData();
			return;
		}

		m_BossData.Name = string.Empty;
		m_BossData.BossObject = null;
	}
#endregion

//================================================================================//
#region<< Common 관리 >>
	/// <summary>
	/// CommonPrefab를 반환.
	/// </summary>
	/// <param name="_CommonName">Common 이름.</param>
	public Object GetCommon(string _CommonName)
	{
		// Reads from Resources, independent of m_CommonList.
		return Resources.Load<Object>("CommonPrefabs/" + _CommonName);
	}

	/// <summary>
	/// Scans every .unity3d file under CommonPrefabs, including subfolders, and loads each one in
	/// turn after releasing the previous set.
	/// </summary>
	private IEnumerator FullLoad_Common()
	{
		Release_Common();

		string[] _Files = Directory.GetFiles(SavedDataPath + "CommonPrefabs/", "*.unity3d", SearchOption.AllDirectories);
		for (int i = 0; i < _Files.Length; i++)
		{
			string _FileName = _Files[i].Replace('\\', '/');
			// Backslashes are converted first so the forward-slash prefix can be removed by
			// length. For example, ".../CommonPrefabs/Fx/Hit.unity3d" becomes "Fx/Hit.unity3d".
			_FileName = _FileName.Remove(0, (SavedDataPath + "CommonPrefabs/").Length);
			//number가 가운데 껴 있는경우 고려입장x
			_FileName = _FileName.Remove(_FileName.LastIndexOf("."), _FileName.Length - _FileName.LastIndexOf("."));
			// The text from the last dot onward has been cut, so "Fx/Hit.unity3d" is now "Fx/Hit",
			// and Load_Common adds ".unity3d" back when building the URL.
			yield return StartCoroutine( Load_Common("CommonPrefabs/", _FileName, m_CommonList) );
		}
	}
	private IEnumerator Load_Common(string _Path, string _Name, Dictionary<string, CommonData> _Dic)
	{
		if (_Dic == null)
		{
			Debug.LogError("Dictionary NULL");
			yield break;
		}

		if (_Dic.ContainsKey(_Name) == true)
			yield break;

		string _URL = LoadDataDirectory + _Path + _Name + ".unity3d";
		lock (this)
		{
			using (WWW _WWW = new WWW(_URL))
			{
				yield return _WWW;
				while (!_WWW.isDone) yield return null;
				if (_WWW.error == null)
				{
					AssetBundle _Bundle = _WWW.assetBundle;
					Object _Object = _Bundle.mainAsset;
					// The bundle reference is stored with the object so Release_Common can unload
					// it later.
					if (_Dic.ContainsKey(_Name) == false)
						_Dic.Add(_Name, new CommonData(_Object, _Bundle));

					// Casts the main asset to GameObject, so every common bundle's main asset must
					// be a GameObject.
					SetShader((GameObject)_Object);
					
					_Bundle.Unload(false);
				}
				else
				{
					Debug.LogError("Common Load Fail - Name : " + _Name + "\nError : " + _WWW.error);
				}
			}
		}
	}
	private void Release_Common()
	{
		if (m_CommonList == null)
		{
			m_CommonList = new Dictionary<string, CommonData>();
			return;
		}

		foreach (CommonData d in m_CommonList.Values)
		{
			// Unload(true) also destroys objects that were loaded from the bundle.
			if (d.Bundle != null)
				d.Bundle.Unload(true);
		}
		m_CommonList.Clear();
	}
#endregion
	
//================================================================================//
#region<< World 관리 >>
	/// <summary>
	/// World를 반환.
	/// </summary>
	public Object GetWorld()
	{
		//PatchSystem 사용여부에 따라 반환방식이 정해짐
		if (PatchSystemEnable == true)
		{
			// Logs when the world has not been loaded yet, but still returns the null.
			if (World == null)
				Debug.LogError("World is NULL");
			return World;
		}
		else
		{
			return Resources.Load<Object>("Patch/World/World");
		}
	}

	public IEnumerator Load_World()
	{
		//이미 로드되어 있으면 StartCoroutine을 탈 필요없음.
		if (World != null)
			yield break;

		// Uses a fixed bundle path instead of a name from the data tables.
		string _URL = LoadDataDirectory + "World/World.unity3d";
		lock (this)
		{
			using (WWW _WWW = new WWW(_URL))
			{
				yield return _WWW;
				while (!_WWW.isDone) yield return null;
				if (_WWW.error == null)
				{
					AssetBundle _Bundle = _WWW.assetBundle;
					// The main asset is kept in World, so later calls return early until
					// Release_World clears it.
					World = _Bundle.mainAsset;
					_Bundle.Unload(false);
				}
				else
				{
					Debug.LogError("World Load Fail - Error : " + _WWW.error);
				}
			}
		}
	}

	/// <summary>
	/// Only drops the reference. Nothing is unloaded here, and the next Load_World reads the bundle
	/// again.
	/// </summary>
	public void Release_World()
	{
		World = null;
	}
#endregion
	
//================================================================================//
#region<< Intro 관리 >>
	/// <summary>
	/// Intro를 반환.
	/// </summary>
	public Object GetIntro()
	{
		//PatchSystem 사용여부에 따라 반환방식이 정해짐
		if (PatchSystemEnable == true)
		{
			// Same pattern as GetWorld: with the patch system on, a missing Intro is logged and
			// returned as null.
			if (Intro == null)
				Debug.LogError("Intro is NULL");
			return Intro;
		}
		else
		{
			return Resources.Load<Object>("Patch/Intro/Intro");
		}
	}

	public IEnumerator Load_Intro()
	{
		//이미 로드되어 있으면 StartCoroutine을 탈 필요없음.
		if (Intro != null)
			yield break;

		// Like Load_World, it loads once and skips while Intro is set. Release_Intro makes it load
		// again.
		string _URL = LoadDataDirectory + "Intro/Intro.unity3d";
		lock (this)
		{
			using (WWW _WWW = new WWW(_URL))
			{
				yield return _WWW;
				while (!_WWW.isDone) yield return null;
				if (_WWW.error == null)
				{
					AssetBundle _Bundle = _WWW.assetBundle;
					Intro = _Bundle.mainAsset;
					_Bundle.Unload(false);
				}
				else
				{
					Debug.LogError("Intro Load Fail - Error : " + _WWW.error);
				}
			}
		}
	}

	public void Release_Intro()
	{
		Intro = null;
	}
#endregion
	
//================================================================================//
#region<< GroundTile 관리 >>

	/// <summary>
	/// GroundTile를 반환. 
	/// </summary>
	public Texture GetGroundTile(string _TileSprite, int _TileNumber)
	{
		// Converts the number with ToString, so 3 matches key "3" but not "03".
		return GetGroundTile(_TileSprite, _TileNumber.ToString());
	}
	public Texture GetGroundTile(string _TileSprite, string _TileNumber)
	{
		if (PatchSystemEnable == true)
		{
			// Two lookups give two separate errors: one when the sprite set is not loaded, and one
			// when the set has no such number.
			if (m_GroundTileList.ContainsKey(_TileSprite) == true)
			{
				if (m_GroundTileList[_TileSprite].ContainsKey(_TileNumber) == true)
					return m_GroundTileList[_TileSprite][_TileNumber];
				Debug.LogError("Tile Number Does Not Exist In [" + _TileSprite + "] GroundTile AssetBundle - Tile Number : " + _TileNumber);
				return null;

			}
			Debug.LogError("GroundTile AssetBundle Not Exist - Name : " + _TileSprite);
			return null;
		}
		else
		{
			// Without the patch system, tiles are single resources named sprite_number.
			return (Texture)Resources.Load<Object>("Patch/GroundTile/" + _TileSprite + "_" + _TileNumber);
		}
	}

	/// <summary>
	/// Index에 맞는 GroundTile을 로드하여 준비.
	/// </summary>
	public IEnumerator Load_GroundTile(int _Index)
	{
		CalsaRo.IGStage _Stage = DataManager.Inst.IGStage.Get(_Index);
		if (m_GroundTileList.ContainsKey(_Stage.TileSprite) == false)
		{
			//Tile의 개수가 2개이상일때 ReLoad.
			if (m_GroundTileList.Count >= 2)
				Release_GroundTile();
			yield return StartCoroutine( Load_GroundTile("GroundTile/", _Stage.TileSprite, m_GroundTileList) );
		}
	}
	private IEnumerator Load_GroundTile(string _Path, string _Name, Dictionary<string, Dictionary<string, Texture>> _Dic)
	{
		if (_Dic == null)
		{
			Debug.LogError("Dictionary NULL");
			yield break;
		}

		if (_Dic.ContainsKey(_Name) == true)
			yield break;

		string _URL = LoadDataDirectory + _Path + _Name + ".unity3d";
		lock (this)
		{
			using (WWW _WWW = new WWW(_URL))
			{
				yield return _WWW;
				while (!_WWW.isDone) yield return null;
				if (_WWW.error == null)
				{
					AssetBundle _Bundle = _WWW.assetBundle;
					// Loads every texture in the bundle instead of only its main asset.
					Object[] _Tiles = _Bundle.LoadAll(typeof(Texture));
					if (_Dic.ContainsKey(_Name) == false)
					{
						Dictionary<string, Texture> _TextureList = new Dictionary<string, Texture>();
						for (int i = 0; i < _Tiles.Length; i++)
						{
							// Texture names must begin with the bundle name and an underscore. For
							// example, "Desert_3" in bundle "Desert" is stored under "3". Two
							// textures yielding the same number would make Add throw.
							string _TileNumber = _Tiles[i].name.Remove(0, (_Name + "_").Length);
							_TextureList.Add(_TileNumber, (Texture)_Tiles[i]);
						}
						_Dic.Add(_Name, _TextureList);
					}
					// Unload(false) keeps the textures already stored in the dictionary.
					_Bundle.Unload(false);
				}
				else
				{
					Debug.LogError("GroundTile Load Fail - Name : " + _Name + "\nError : " + _WWW.error);
				}
			}
		}
	}
	private void Release_GroundTile()
	{
		if (m_GroundTileList == null)
		{
			m_GroundTileList = new Dictionary<string, Dictionary<string, Texture>>();
			return;
		}

		// Clears each inner dictionary, then the outer one. Textures are only dereferenced, not
		// destroyed.
		foreach (Dictionary<string, Texture> d in m_GroundTileList.Values)
		{
			if (d != null)
				d.Clear();
		}
		m_GroundTileList.Clear();
	}
	#endregion
	
//================================================================================//
#region<< Prefabs 관리 >>
	/// <summary>
	/// Character 프리팹 반환.
	/// </summary>
	/// <param name="_CharacterName">Character 이름.</param>
	public Object GetCharacter(string _CharacterName)
	{
		// Character, pet and treasure getters read from Resources and not from the AllInOneData
		// caches.
		return Resources.Load<Object>("Character/"+_CharacterName);
	}
	/// <summary>
	/// Pet 프리팹 반환.
	/// </summary>
	/// <param name="_PetName">Pet 이름.</param>
	public Object GetPet(string _PetName)
	{
		return Resources.Load<Object>("Pet/"+_PetName);
	}
	/// <summary>
	/// Treasure 프리팹 반환.
	/// </summary>
	/// <param name="_TreasureName">Treasure 이름.</param>
	public Object GetTreasure(string _TreasureName)
	{
		return Resources.Load<Object>("Treasure/"+_TreasureName);
	}

	/// <summary>
	/// Waits until the character table exists, loads Character.unity3d, pulls each character's
	/// prefab out by name, and only then unloads the bundle data.
	/// </summary>
	public IEnumerator FullLoad_Character()
	{
		while (DataManager.Inst.IGCharacter == null)
			yield return null;

		// Unloads the previous bundle with its objects, then nulls the field so a failed load
		// leaves no stale data.
		Release_Prefabs(m_CharacterData);
		m_CharacterData = null;
		lock (this)
		{
			string _URL = LoadDataDirectory + "Character/Character.unity3d";
			using (WWW _WWW = new WWW(_URL))
			{
				yield return _WWW;
				while (!_WWW.isDone) yield return null;
				if (_WWW.error == null)
				{
					AssetBundle _Bundle = _WWW.assetBundle;
					// The bundle must stay open here, because Load_Prefab_Object reads from it
					// below.
					m_CharacterData = new AllInOneData(_Bundle);
				}
				else
				{
					Debug.LogError("Prefab Load Fail - URL : " + _URL + "\nError : " + _WWW.error);
					yield break;
				}
			}
		}
		
		var _List = DataManager.Inst.IGCharacter.GetList();
		// Duplicate prefab names in the table are loaded once, since Load_Prefab_Object skips keys
		// it already has.
		for (int i = 0; i < _List.Count; i++)
			Load_Prefab_Object(m_CharacterData, _List[i].CharacterPrefab);
		// Unload(false) frees the bundle data but keeps the prefabs stored in Dic_Object.
		m_CharacterData.Bundle.Unload(false);
	}
	public IEnumerator FullLoad_Pet()
	{
		while (DataManager.Inst.IGPet == null)
			yield return null;

		Release_Prefabs(m_PetData);
		m_PetData = null;
		lock (this)
		{
			string _URL = LoadDataDirectory + "Pet/Pet.unity3d";
			using (WWW _WWW = new WWW(_URL))
			{
				yield return _WWW;
				while (!_WWW.isDone) yield return null;
				if (_WWW.error == null)
				{
					AssetBundle _Bundle = _WWW.assetBundle;
					m_PetData = new AllInOneData(_Bundle);
				}
				else
				{
					Debug.LogError("Prefab Load Fail - URL : " + _URL + "\nError : " + _WWW.error);
					yield break;
				}
			}
		}
		
		// Same flow as FullLoad_Character, keyed by each pet's PetResources name.
		var _List = DataManager.Inst.IGPet.GetList();
		for (int i = 0; i < _List.Count; i++)
			Load_Prefab_Object(m_PetData, _List[i].PetResources);
		m_PetData.Bundle.Unload(false);
	}
	/// <summary>
	/// Unlike characters and pets, treasure rows point to a resource path entry, and that entry's
	/// Path is the object name inside the bundle.
	/// </summary>
	private IEnumerator FullLoad_Treasure()
	{
		while (DataManager.Inst.IGTreasure == null)
			yield return null;

		Release_Prefabs(m_TreasureData);
		m_TreasureData = null;
		string _URL = LoadDataDirectory + "Treasure/Treasure.unity3d";
		lock (this)
		{
			using (WWW _WWW = new WWW(_URL))
			{
				yield return _WWW;
				while (!_WWW.isDone) yield return null;
				if (_WWW.error == null)
				{
					AssetBundle _Bundle = _WWW.assetBundle;
					m_TreasureData = new AllInOneData(_Bundle);
				}
				else
				{
					Debug.LogError("Treasure Load Fail - Error : " + _WWW.error);
					yield break;
				}
			}
		}

		var _List = DataManager.Inst.IGTreasure.GetList();
		for (int i = 0; i < _List.Count; i++)
		{
			string _Name = DataManager.Inst.IGResourcePath.Get(_List[i].TreasureResource).Path;
			Load_Prefab_Object(m_TreasureData, _Name);
		}

		m_TreasureData.Bundle.Unload(false);
	}

	private IEnumerator Load_Prefab(string _URL, AllInOneData _Data)
	{
		if (_Data != null)
			Release_Prefabs(_Data);

		lock (this)
		{
			using (WWW _WWW = new WWW(_URL))
			{
				yield return _WWW;
				while (!_WWW.isDone) yield return null;
				if (_WWW.error == null)
				{
					AssetBundle _Bundle = _WWW.assetBundle;
					_Data = new AllInOneData(_Bundle);
				}
				else
				{
					Debug.LogError("Prefab Load Fail - URL : " + _URL + "\nError : " + _WWW.error);
				}
			}
		}
	}
	/// <summary>
	/// Requires the bundle to be still loaded. A name that is not found as a GameObject is logged
	/// and skipped. A found object gets its shaders rebound and is cached.
	/// </summary>
	private void Load_Prefab_Object(AllInOneData _Data, string _Name)
	{
		if (_Data.Dic_Object.ContainsKey(_Name) == false)
		{
			Object _Object = _Data.Bundle.Load(_Name, typeof(GameObject));
			if (_Object == null)
			{
				Debug.LogError("Does Not Exist GameObjet in AssetBundle - Bundle Name : " + _Data.Bundle.name + "\nGameObject Name : " + _Name);
				return;
			}
			_Data.Dic_Object.Add(_Name, _Object);
			SetShader((GameObject)_Object);
		}
	}
	/// <summary>
	/// Accepts null. Unload(true) destroys objects still loaded from the bundle, and the dictionary
	/// is then emptied.
	/// </summary>
	private void Release_Prefabs(AllInOneData _Data)
	{
		if (_Data == null)
			return;

		if (_Data.Bundle != null)
			_Data.Bundle.Unload(true);
		_Data.Dic_Object.Clear();
	}
#endregion
	
//================================================================================//
#region<< InGameBGM 관리 >>
	public Object GetInGameBGM(string _BGMPath)
	{
		// Matches by exact path, so only the BGM of the last stage that was loaded can be
		// returned.
		if (PatchSystemEnable == true)
		{
			if (m_InGameBGMData == null)
			{
				Debug.LogError("InGameBGMData is NULL");
				return null;
			}
			if (m_InGameBGMData.Path == _BGMPath)
				return m_InGameBGMData.Sound;

			Debug.LogError("Sound AssetBundle Not Exist - Path : " + _BGMPath);
			return null;
		}
		else
		{
			return Resources.Load<Object>( _BGMPath );
		}
	}

	/// <summary>
	/// The BGM path comes from the resource path row that the stage's StageBGM points to. It is
	/// reloaded only when it differs from the cached path.
	/// </summary>
	public IEnumerator Load_InGameBGM(int _Index)
	{
		CalsaRo.IGStage _Stage = DataManager.Inst.IGStage.Get( _Index );
		string _Path = DataManager.Inst.IGResourcePath.Get( _Stage.StageBGM ).Path;
		if (m_InGameBGMData == null || m_InGameBGMData.Path != _Path)
		{
			// Creates m_InGameBGMData on the first call, which the private loader below writes
			// into.
			Release_InGameBGM();
			yield return StartCoroutine( Load_InGameBGM(_Path) );
		}
	}
	private IEnumerator Load_InGameBGM(string _Path)
	{
		// The path is used with no folder prefix, so it must already include any subfolder.
		string _URL = LoadDataDirectory + _Path + ".unity3d";
		lock (this)
		{
			using (WWW _WWW = new WWW(_URL))
			{
				yield return _WWW;
				while (!_WWW.isDone) yield return null;
				if (_WWW.error == null)
				{
					AssetBundle _Bundle = _WWW.assetBundle;
					// Path is set only on success, so a failed load leaves it empty and the next
					// stage load retries.
					m_InGameBGMData.Path = _Path;
					m_InGameBGMData.Sound = _Bundle.mainAsset;
					_Bundle.Unload(false);
				}
				else
				{
					Debug.LogError("InGameBGM Load Fail - Path : " + _Path + "\nError : " + _WWW.error);
				}
			}
		}
	}
	private void Release_InGameBGM()
	{
		if (m_InGameBGMData == null)
		{
			m_InGameBGMData = new InGameBGMData();
			return;
		}

		m_InGameBGMData.Path = string.Empty;
		m_InGameBGMData.Sound = null;
	}
#endregion
	
//================================================================================//
#region<< Stage 관리 >>
	public Object GetStage(string _StageName)
	{
		// For example, "Forest_02" needs the cached bundle name "Forest" and then the full key
		// "Forest_02" in StageDic. Each mismatch logs its own error.
		if (PatchSystemEnable == true)
		{
			if (m_StageData == null)
			{
				Debug.LogError("StageData is NULL");
				return null;
			}

			string[] _NameSplit = _StageName.Split('_');
			if (m_StageData.Name == _NameSplit[0])
			{
				if (m_StageData.StageDic.ContainsKey(_StageName) == true)
					return m_StageData.StageDic[_StageName];
				Debug.LogError("Stage AssetBundle Not Exist - Minor Name : " + _StageName);
				return null;
			}
			Debug.LogError("Stage AssetBundle Not Exist - Major Name : " + _NameSplit[0]);
			return null;
		}
		else
		{
			return Resources.Load<Object>( "Patch/StagePrefab/" + _StageName );
		}
	}

	/// <summary>
	/// Loads a stage bundle only when its base name differs from the cached one, so stages sharing
	/// a prefix reuse the loaded prefabs.
	/// </summary>
	public IEnumerator Load_Stage(int _Index)
	{
		var _Stage = DataManager.Inst.IGStage.Get( _Index );
		// For example, StagePrefabName "Forest_02" gives the bundle name "Forest".
		string[] _NameSplit = _Stage.StagePrefabName.Split('_');
		if (m_StageData == null || m_StageData.Name != _NameSplit[0])
		{
			// On the first call this creates m_StageData. After that it clears StageDic and Name,
			// and Name is set again only when a load succeeds.
			Release_Stage();
			yield return StartCoroutine( Load_Stage("StagePrefab/", _NameSplit[0]) );
		}
	}
	private IEnumerator Load_Stage(string _Path, string _Name)
	{
		string _URL = LoadDataDirectory + _Path + _Name + ".unity3d";
		lock (this)
		{
			using (WWW _WWW = new WWW(_URL))
			{
				yield return _WWW;
				while (!_WWW.isDone) yield return null;
				if (_WWW.error == null)
				{
					AssetBundle _Bundle = _WWW.assetBundle;
					Object[] _Objects = _Bundle.LoadAll(typeof(GameObject));
					// Name is set before filtering, so a bundle that contains none of the expected
					// objects still counts as loaded.
					m_StageData.Name = _Name;
					for (int i = 0; i < _Objects.Length; i++)
					{
						// Only objects named _01, _02, _03 and _front after the bundle name are
						// kept. Other GameObjects in the bundle are ignored.
						if (_Name + "_01" == _Objects[i].name && !m_StageData.StageDic.ContainsKey(_Name + "_01"))
						{
							m_StageData.StageDic.Add(_Name + "_01", _Objects[i]);
							SetShader((GameObject)_Objects[i]);
						}
						if (_Name + "_02" == _Objects[i].name && !m_StageData.StageDic.ContainsKey(_Name + "_02"))
						{
							m_StageData.StageDic.Add(_Name + "_02", _Objects[i]);
							SetShader((GameObject)_Objects[i]);
						}
						if (_Name + "_03" == _Objects[i].name && !m_StageData.StageDic.ContainsKey(_Name + "_03"))
						{
							m_StageData.StageDic.Add(_Name + "_03", _Objects[i]);
							SetShader((GameObject)_Objects[i]);
						}
						if (_Name + "_front" == _Objects[i].name && !m_StageData.StageDic.ContainsKey(_Name + "_front"))
						{
							m_StageData.StageDic.Add(_Name + "_front", _Objects[i]);
							SetShader((GameObject)_Objects[i]);
						}
					}
					// Unload(false) keeps the GameObjects already stored in StageDic.
					_Bundle.Unload(false);
				}
				else
				{
					Debug.LogError("Stage Load Fail - Name : " + _Name + "\nError : " + _WWW.error);
				}
			}
		}
	}
	/// <summary>
	/// Creates the holder on the first call; later calls clear it in place.
	/// </summary>
	private void Release_Stage()
	{
		if (m_StageData == null)
		{
			m_StageData = new StageData();
			return;
		}

		m_StageData.Name = string.Empty;
		m_StageData.StageDic.Clear();
	}
#endregion
	
//================================================================================//
#region<< StageMonster 관리 >>
	public CalsaRo.IGContainer<CalsaRo.IGMonster> GetStageMonster(string _FileName)
	{
		// The "MonsterTable_" prefix is added here, so callers pass only the stage's
		// StageNoteFile.
		if (PatchSystemEnable == true)
		{
			if (m_StageMonsterList.ContainsKey("MonsterTable_" + _FileName) == true)
				return m_StageMonsterList["MonsterTable_" + _FileName];
			Debug.LogError("StageMonster AssetBundle Not Exist - Name : " + "MonsterTable_" + _FileName);
			return null;
		}
		else
		{
			return Infomation.shared.GetMonsterTable( "Patch/StageMonster/MonsterTable_" + _FileName );
		}
	}

	public IEnumerator Load_StageMonster(int _Index)
	{
		CalsaRo.IGStage _Stage = DataManager.Inst.IGStage.Get( _Index );
		if (m_StageMonsterList.ContainsKey("MonsterTable_" + _Stage.StageNoteFile) == false)
		{
			//Stage의 개수가 5개이상일때 ReLoad.
			if (m_StageMonsterList.Count >= 5)
				m_StageMonsterList.Clear();
			// Clearing at five before this load keeps the cache to at most five tables.
			yield return StartCoroutine( Load_StageMonster("StageMonster/", "MonsterTable_" + _Stage.StageNoteFile, m_StageMonsterList) );
		}
	}
	private IEnumerator Load_StageMonster(string _Path, string _Name, Dictionary<string, CalsaRo.IGContainer<CalsaRo.IGMonster>> _Dic)
	{
		if (_Dic == null)
		{
			Debug.LogError("Dictionary NULL");
			yield break;
		}

		if (_Dic.ContainsKey(_Name) == true)
			yield break;

		string _URL = LoadDataDirectory + _Path + _Name + ".unity3d";
		lock (this)
		{
			using (WWW _WWW = new WWW(_URL))
			{
				yield return _WWW;
				while (!_WWW.isDone) yield return null;
				if (_WWW.error == null)
				{
					AssetBundle _Bundle = _WWW.assetBundle;
					// The main asset must be a TextAsset, which Infomation.shared parses into a
					// monster container.
					TextAsset _TextAsset = (TextAsset)_Bundle.mainAsset;
					CalsaRo.IGContainer<CalsaRo.IGMonster> _Monster = Infomation.shared._MonsterTableJson( _TextAsset );
					if (_Dic.ContainsKey(_Name) == false)
						_Dic.Add(_Name, _Monster);
					// The TextAsset is needed only for parsing, so Unload(true) destroys it
					// together with the bundle, and the parsed container is what gets cached.
					_Bundle.Unload(true);
				}
				else
				{
					Debug.LogError("StageMonster Load Fail - Name : " + _Name + "\nError : " + _WWW.error);
				}
			}
		}
	}
#endregion
	
//================================================================================//
#region<< StageNotes 관리 >>
	public List<StageInfo> GetStageNotes(string _StageName)
	{
		// Returns null when the note file is not cached under the patch system.
		if (PatchSystemEnable == true)
		{
			if (m_StageNotesList.ContainsKey(_StageName) == true)
				return m_StageNotesList[_StageName].StageInfoList;
			Debug.LogError("StageNotes AssetBundle Not Exist - Name : " + _StageName);
			return null;
		}
		else
		{
			return Infomation.shared.GetStageNoteJson( "Patch/StageNotes/" + _StageName );
		}
	}
	public float GetStageTime(string _StageName)
	{
		if (PatchSystemEnable == true)
		{
			if (m_StageNotesList.ContainsKey(_StageName) == true)
				return m_StageNotesList[_StageName].Time;
			Debug.LogError("StageNotes AssetBundle Not Exist - Name : " + _StageName);
			// A missing note file gives 0, which callers cannot tell apart from a real time of
			// zero without the logged error.
			return 0.0f;
		}
		else
		{
			return Infomation.shared.GetStageTime( "Patch/StageNotes/" + _StageName );
		}
	}

	/// <summary>
	/// Keyed by StageNoteFile, the same value Load_StageMonster uses, so a stage's notes and
	/// monster table share one file name.
	/// </summary>
	public IEnumerator Load_StageNote(int _Index)
	{
		CalsaRo.IGStage _Stage = DataManager.Inst.IGStage.Get( _Index );
		if (m_StageNotesList.ContainsKey(_Stage.StageNoteFile) == false)
		{
			//Stage의 개수가 5개이상일때 ReLoad.
			if (m_StageNotesList.Count >= 5)
				m_StageNotesList.Clear();
			yield return StartCoroutine( Load_StageNotes("StageNotes/", _Stage.StageNoteFile, m_StageNotesList) );
		}
	}
	private IEnumerator Load_StageNotes(string _Path, string _Name, Dictionary<string, StageNoteData> _Dic)
	{
		if (_Dic == null)
		{
			Debug.LogError("Dictionary NULL");
			yield break;
		}

		if (_Dic.ContainsKey(_Name) == true)
			yield break;

		string _URL = LoadDataDirectory + _Path + _Name + ".unity3d";
		lock (this)
		{
			using (WWW _WWW = new WWW(_URL))
			{
				yield return _WWW;
				while (!_WWW.isDone) yield return null;
				if (_WWW.error == null)
				{
					AssetBundle _Bundle = _WWW.assetBundle;
					TextAsset _TextAsset = (TextAsset)_Bundle.mainAsset;
					// The same TextAsset is parsed twice, once for the stage time and once for the
					// note list, and both results are stored together.
					float _Time = Infomation.shared._StageTime( _TextAsset );
					List<StageInfo> _Stage = Infomation.shared._StageNoteJson( _TextAsset );
					if (_Dic.ContainsKey(_Name) == false)
						_Dic.Add(_Name, new StageNoteData(_Time, _Stage));
					// The source TextAsset is destroyed with the bundle once both results have
					// been stored.
					_Bundle.Unload(true);
				}
				else
				{
					Debug.LogError("StageNotes Load Fail - Name : " + _Name + "\nError : " + _WWW.error);
				}
			}
		}
	}
#endregion
}
