/*
 * Loads the game's data tables from JSON text into typed containers and answers lookups against
 * them. LoadByPath picks the source. When the patch system is enabled, TableLoad_AssetBundle
 * downloads each table as an asset bundle. Otherwise every named text asset is read from Resources
 * and passed to Load. Both routes hand each JSON string to Mapping_Coroutine, which reads the
 * top-level key to choose a container, and LoadMiniJson2GDContainer fills that container row by
 * row, yielding a frame every 500 rows. After each table a shared counter rises and LoadCheck
 * raises the completion flag, so callers should wait for IsLoadComplete and check IsTableLoadFail
 * before reading any container property or Get helper.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using CalsaRo;
using System.Threading;
using System;
using System.IO;
using System.Text;
using ICSharpCode.SharpZipLib.Zip;

/// <summary>
/// Reached through Inst. Every table lives in instance fields, so all readers must share the one
/// instance that ran the load.
/// </summary>
public class DataManager : MonoBehaviour
{
	
    #region Test

    /// <summary>
    /// Log callback type taking one line of text; Log holds the handler a caller assigns.
    /// </summary>
    public delegate void InvokeLog(string szLog);
    public InvokeLog Log;

    #endregion

    #region Field

    /// <summary>
    /// One container per table. Each stays null until Mapping or Mapping_Coroutine assigns it, and
    /// a reload replaces the object rather than refilling it. ClearContainer calls Clear on all of
    /// them except igLanguage without a null check, so it throws if any other table has not been
    /// mapped yet.
    /// </summary>
    protected IGContainer<IGArtifact> igArtifact;
    protected IGContainer<IGArtifactLevel> igArtifactLevel;
    protected IGContainer<IGAttendance> igAttendance;
    protected IGContainer<IGCashshop> igCashshop;
    protected IGContainer<IGChallenge> igChallenge;
    protected IGContainer<IGCharacter> igCharacter;
    protected IGContainer<IGCharacterLevel> igCharacterLevel;
    protected IGContainer<IGDailyBox> igDailyBox;
    protected IGContainer<IGDailyMission> igDailyMission;
    protected IGContainer<IGDialogue> igDialogue;
    protected IGContainer<IGEmotion> igEmotion;
    protected IGContainer<IGEvent> igEvent;
    protected IGContainer<IGGlobalWeight> igGlobalWeight;
    protected IGContainer<IGGoldOutputGroup> igGoldOutputGroup;
    protected IGContainer<IGItem> igItem;
    protected IGContainer<IGItemEnchant> igItemEnchant;
    protected IGContainer<IGItemSocket> igItemSocket;
    protected IGContainer<IGLanguage> igLanguage;
    protected IGContainer<IGLoading> igLoading;
    protected IGContainer<IGLuLuGreetings> igLuLuGreetings;
    protected IGContainer<IGLuLushop> igLuLushop;
    protected IGContainer<IGMarket> igMarket;
    protected IGContainer<IGMission> igMission;
    protected IGContainer<IGMoneyCharging> igMoneyCharging;
    protected IGContainer<IGMonster> igMonster;
    protected IGContainer<IGMovePattern> igMovePattern;
    protected IGContainer<IGNPCSound> igNPCSound;
    protected IGContainer<IGPet> igPet;
    protected IGContainer<IGPetLevel> igPetLevel;
    protected IGContainer<IGPointOutputGroup> igPointOutputGroup;
    protected IGContainer<IGPost> igPost;
    protected IGContainer<IGRecommend> igRecommend;
    protected IGContainer<IGResourcePath> igResourcePath;
    protected IGContainer<IGReturnReward> igReturnReward;
    protected IGContainer<IGRewardGroup> igRewardGroup;
    protected IGContainer<IGSkill> igSkill;
    protected IGContainer<IGSkillEffectLimit> igSkillEffectLimit;
    protected IGContainer<IGStage> igStage;
    protected IGContainer<IGStartItem> igStartItem;
    protected IGContainer<IGStatLevel> igStatLevel;
    protected IGContainer<IGString> igString;
    protected IGContainer<IGTreasure> igTreasure;

    /// <summary>
    /// Count of tables finished in the current load, whether or not their rows mapped. Load and
    /// TableLoad_AssetBundle reset it to 0, and Mapping and Mapping_Coroutine add one per table.
    /// </summary>
    private volatile Int32 m_nCurrLoadComplete = 0;
    /// <summary>
    /// Number of tables expected in the current load, taken from the array length. LoadCheck
    /// compares the finished count against it.
    /// </summary>
    private Int32 m_nTotalLoadCount = 0;

    /// <summary>
    /// Threads that ThreadAbort aborts. Load empties this list before it starts mapping.
    /// </summary>
    private List<Thread> m_listThread = new List<Thread>();

    /// <summary>
    /// Set by LoadCheck when the finished count reaches the total. Reset to false at the start of
    /// each load.
    /// </summary>
    private bool m_bLoadComplete = false;
    /// <summary>
    /// Set when any row's Map throws. No member of this class sets it back to false, so once it is
    /// true every later LoadMiniJson2GDContainer call stops before its first row.
    /// </summary>
    private bool m_TableLoadFail = false;
    /// <summary>
    /// Resources-relative folder prefix. For example, "ItemTable" is loaded from
    /// "Patch/Data/ItemTable".
    /// </summary>
    private string ClientPath = "Patch/Data/";
    /// <summary>
    /// Table names read in this order, as Resources assets or as "Table/&lt;name&gt;.unity3d"
    /// bundles. The name does not pick the destination container; the first key inside each file's
    /// JSON does. No language table is listed, so igLanguage stays null after LoadByPath.
    /// </summary>
    private string[] ClientJsonFileNames
        = new string[] {
            "ArtifactLevelTable",
            "ArtifactTable",
            "CharacterLevelTable",
            "CharacterTable",
            "DialogueTable", 
			"GlobalWeightTable",
			"GoldOutputGroupTable",
			"ItemEnchantTable", 
			"ItemSocketTable", 
			"ItemTable", 
			"MonsterTable_Common",
			"MovePatternTable",
			"PointOutputGroupTable", 
			"ResourcePathTable",
			"SkillTable",
			"StageTable", 
			"StartItemTable",
			"StatLevelTable", 
			"StringTable",
			"PetTable",
			"PetLevelTable",
			"PostTable",
			"LoadingTable",
			"LuLuGreetingsTable",
			"MissionTable",
			"ChallengeTable",
			"SkillEffectLimitTable",
			"DailyBoxTable",
			"DailyMissionTable",
			"ReturnRewardTable",
			"RewardGroupTable",
			"CashshopTable",
			"LuLushopTable",
			"MarketTable",
            "EventTable", 
            "MoneyChargingTable", 
            "EmotionTable",
            "TreasureTable",
            "NPCSoundTable",
			"AttendanceTable",
			"RecommendTable",
        };

    #endregion

    //--------------------------------------------------------------------
    // Instance
    //--------------------------------------------------------------------
    #region Instance

    private DataManager()
    {
    }

    /// <summary>
    /// Cached instance returned by Inst. It is filled on first access.
    /// </summary>
    private static DataManager m_Inst = null;
    /// <summary>
    /// Lazy access. The getter first looks for an existing DataManager in the loaded scenes, and
    /// only if none exists does it create a new GameObject with the component. Only the instance
    /// created here is marked DontDestroyOnLoad; one found in a scene keeps that scene's lifetime.
    /// </summary>
    public static DataManager Inst
    {
        get
        {
            if (m_Inst == null)
            {
                // Reuses a DataManager already placed in a scene, so two components holding
                // separate tables are not created.
                m_Inst = (DataManager)FindObjectOfType(typeof(DataManager));
            }
            if (m_Inst == null)
            {
                GameObject objManager = new GameObject("DataManager");
                m_Inst = objManager.AddComponent<DataManager>();
                // Keeps the created instance, and the tables it holds, alive across scene loads.
                DontDestroyOnLoad(m_Inst.gameObject);
            }


            return m_Inst;
        }
    }

    #endregion

    //--------------------------------------------------------------------
    // Property
    //--------------------------------------------------------------------
    #region Property

    public Int32 TotalTableCount
    {
        // Load and TableLoad_AssetBundle overwrite this with the array length, so a value set here
        // before a load is replaced.
        get { return m_nTotalLoadCount; }
        set { m_nTotalLoadCount = value; }
    }

    /// <summary>
    /// True once every table of the current load has finished. This includes a load where a row
    /// failed, so IsTableLoadFail must be checked too.
    /// </summary>
    public bool IsLoadComplete
    {
        get { return m_bLoadComplete; }
        set { m_bLoadComplete = value; }
    }

    /// <summary>
    /// Creates one instance of every IGType class into locals that are not kept. LoadByPath calls
    /// this before any table is mapped, so whatever these constructors set up is in place before
    /// row mapping starts.
    /// </summary>
    private void IGTypeInit()
    {
        IGTypeACTIVE1 active1 = new IGTypeACTIVE1();
        IGTypeACTIVE2 active2 = new IGTypeACTIVE2();
        IGTypeACTIVETYPE activeType = new IGTypeACTIVETYPE();
        IGTypeARTIFACTGRADE artifactGrade = new IGTypeARTIFACTGRADE(); 
        IGTypeBACKGROUNDTYPE backgroundType = new IGTypeBACKGROUNDTYPE(); 
        IGTypeBONUSSTATTYPE bonusStatType = new IGTypeBONUSSTATTYPE();
        IGTypeBONUSTYPE bonusType = new IGTypeBONUSTYPE();
        IGTypeBOXTYPE boxType = new IGTypeBOXTYPE();
        IGTypeCHALLENGECONDITION challengeCondition = new IGTypeCHALLENGECONDITION();
        IGTypeCHARGRADE charGrade = new IGTypeCHARGRADE();
        IGTypeCHARPURCHACETYPE charPurchase = new IGTypeCHARPURCHACETYPE();
        IGTypeCLEARTYPE clearType = new IGTypeCLEARTYPE();
        IGTypeDAILYMISSIONCONDITION dailyMissionCondition = new IGTypeDAILYMISSIONCONDITION();
        IGTypeEMOTIONCONDITION emotionCondition = new IGTypeEMOTIONCONDITION();
        IGTypeEVENTTYPE evnetType = new IGTypeEVENTTYPE();
        IGTypeGOLDOUTPUTTYPE goldOutputType = new IGTypeGOLDOUTPUTTYPE();
        IGTypeGOODSTYPE goodsType = new IGTypeGOODSTYPE();
        IGTypeGRADE grade = new IGTypeGRADE();
        IGTypeGREETINGSTYPE greetingsType = new IGTypeGREETINGSTYPE();
        IGTypeITEMGRADES itemGrades = new IGTypeITEMGRADES(); 
        IGTypeITEMPARTS itemParts = new IGTypeITEMPARTS();
        IGTypeITEMSKILLEFFECTS itemSkillEffect = new IGTypeITEMSKILLEFFECTS(); 
        IGTypeITEMSOCKETSKILLEFFECTS itemSocketSkillEffect = new IGTypeITEMSOCKETSKILLEFFECTS();
        IGTypeITEMSTATE itemState = new IGTypeITEMSTATE();
        IGTypeLOADINGCONDITION loadingCondition = new IGTypeLOADINGCONDITION(); 
        IGTypeLOADINGPOSITION loadingPosition = new IGTypeLOADINGPOSITION(); 
        IGTypeMARKETTYPE marketType = new IGTypeMARKETTYPE();
        IGTypeMISSIONCONDITIONTYPE missionCondition = new IGTypeMISSIONCONDITIONTYPE();
        IGTypeMONEY money = new IGTypeMONEY();
        IGTypeMONEYTYPE moneyType = new IGTypeMONEYTYPE(); 
        IGTypeMONSTERCOLLISION monCollision = new IGTypeMONSTERCOLLISION(); 
        IGTypeMONSTERDROPTYPE monDropType = new IGTypeMONSTERDROPTYPE(); 
        IGTypeMONSTERTYPE monType = new IGTypeMONSTERTYPE();
        IGTypePETGRADE petGrade = new IGTypePETGRADE();
        IGTypePOINTOUTPUTTYPE pointOutputType = new IGTypePOINTOUTPUTTYPE(); 
        IGTypePOSTTYPE postType = new IGTypePOSTTYPE();
        IGTypeREWARDTYPE rewardType = new IGTypeREWARDTYPE(); 
        IGTypeSKILLBUFFTYPE skillBuffType = new IGTypeSKILLBUFFTYPE(); 
        IGTypeSKILLDIRECTION skillDirection = new IGTypeSKILLDIRECTION(); 
        IGTypeSKILLEFFECTS skillEffects = new IGTypeSKILLEFFECTS(); 
        IGTypeSKILLTYPE skillType = new IGTypeSKILLTYPE(); 
        IGTypeSKILLUSETYPE skillUseType = new IGTypeSKILLUSETYPE();
        IGTypeSPEECHBUBBLETYPE speechBubbleType = new IGTypeSPEECHBUBBLETYPE();
        IGTypeSTAGECOLOR stageColor = new IGTypeSTAGECOLOR();
        IGTypeSTAGEDISPLAYTYPE stageDisPlayType = new IGTypeSTAGEDISPLAYTYPE();
        IGTypeSTAGEOPENCONDITION stageOpenCondition = new IGTypeSTAGEOPENCONDITION();
        IGTypeSTAGETYPE stageType = new IGTypeSTAGETYPE();
        IGTypeSTAGEWEATHER stageWeather = new IGTypeSTAGEWEATHER();
        IGTypeSTAT stat = new IGTypeSTAT();
        IGTypeUSEITEM useItem = new IGTypeUSEITEM();
        IGTypeUSETYPE useType = new IGTypeUSETYPE(); 
    }

	/// <summary>
	/// The accessors below return the live container object. It is null before its table is mapped,
	/// grows while LoadMiniJson2GDContainer runs across frames, and is swapped for a new object on
	/// reload, so callers should not keep a reference across reloads.
	/// </summary>
	public IGContainer<IGArtifact> IGArtifact
	{
		get { return igArtifact; }
	}

	public IGContainer<IGArtifactLevel> IGArtifactLevel
	{
		get { return igArtifactLevel; }
	}

	public IGContainer<IGAttendance> IGAttendance
	{
		get { return igAttendance; }
	}

	public IGContainer<IGCashshop> IGCashshop
	{
		get { return igCashshop; }
	}

	public IGContainer<IGChallenge> IGChallenge
	{
		get { return igChallenge; }
	}

	public IGContainer<IGCharacter> IGCharacter
	{
		get { return igCharacter; }
	}

	public IGContainer<IGCharacterLevel> IGCharacterLevel
	{
		get { return igCharacterLevel; }
	}

	public IGContainer<IGDailyBox> IGDailyBox
	{
		get { return igDailyBox; }
	}

	public IGContainer<IGDailyMission> IGDailyMission
	{
		get { return igDailyMission; }
	}

	public IGContainer<IGDialogue> IGDialogue
	{
		get { return igDialogue; }
	}

	public IGContainer<IGEmotion> IGEmotion
	{
		get { return igEmotion; }
	}

	public IGContainer<IGEvent> IGEvent
	{
		get { return igEvent; }
	}

	public IGContainer<IGGlobalWeight> IGGlobalWeight
	{
		get { return igGlobalWeight; }
	}

	public IGContainer<IGGoldOutputGroup> IGGoldOutputGroup
	{
		get { return igGoldOutputGroup; }
	}

	public IGContainer<IGItem> IGItem
	{
		get { return igItem; }
	}

	public IGContainer<IGItemEnchant> IGItemEnchant
	{
		get { return igItemEnchant; }
	}

	public IGContainer<IGItemSocket> IGItemSocket
	{
		get { return igItemSocket; }
	}

	/// <summary>
	/// Null unless a JSON string whose top-level key is IGLanguage has been passed through a
	/// mapping method.
	/// </summary>
	public IGContainer<IGLanguage> IGLanguage
	{
		get { return igLanguage; }
	}

	public IGContainer<IGLoading> IGLoading
	{
		get { return igLoading; }
	}

	public IGContainer<IGLuLuGreetings> IGLuLuGreetings
	{
		get { return igLuLuGreetings; }
	}

	public IGContainer<IGLuLushop> IGLuLushop
	{
		get { return igLuLushop; }
	}

	public IGContainer<IGMarket> IGMarket
	{
		get { return igMarket; }
	}

	public IGContainer<IGMission> IGMission
	{
		get { return igMission; }
	}

	public IGContainer<IGMoneyCharging> IGMoneyCharging
	{
		get { return igMoneyCharging; }
	}

	public IGContainer<IGMonster> IGMonster
	{
		get { return igMonster; }
	}

	public IGContainer<IGMovePattern> IGMovePattern
	{
		get { return igMovePattern; }
	}

	public IGContainer<IGNPCSound> IGNPCSound
	{
		get { return igNPCSound; }
	}

	public IGContainer<IGPet> IGPet
	{
		get { return igPet; }
	}

	public IGContainer<IGPetLevel> IGPetLevel
	{
		get { return igPetLevel; }
	}

	public IGContainer<IGPointOutputGroup> IGPointOutputGroup
	{
		get { return igPointOutputGroup; }
	}

	public IGContainer<IGPost> IGPost
	{
		get { return igPost; }
	}

	public IGContainer<IGRecommend> IGRecommend
	{
		get { return igRecommend; }
	}

	public IGContainer<IGResourcePath> IGResourcePath
	{
		get { return igResourcePath; }
	}

	public IGContainer<IGReturnReward> IGReturnReward
	{
		get { return igReturnReward; }
	}

	public IGContainer<IGRewardGroup> IGRewardGroup
	{
		get { return igRewardGroup; }
	}

	public IGContainer<IGSkill> IGSkill
	{
		get { return igSkill; }
	}

	public IGContainer<IGSkillEffectLimit> IGSkillEffectLimit
	{
		get { return igSkillEffectLimit; }
	}

	public IGContainer<IGStage> IGStage
	{
		get { return igStage; }
	}

	public IGContainer<IGStartItem> IGStartItem
	{
		get { return igStartItem; }
	}

	public IGContainer<IGStatLevel> IGStatLevel
	{
		get { return igStatLevel; }
	}

	public IGContainer<IGString> IGString
	{
		get { return igString; }
	}

	public IGContainer<IGTreasure> IGTreasure
	{
		get { return igTreasure; }
	}

    /// <summary>
    /// True if any row of any table threw during mapping. The load still counts that table as
    /// finished, so IsLoadComplete alone does not mean the data is usable.
    /// </summary>
    public bool IsTableLoadFail
    {
        get { return m_TableLoadFail; }
    }
	#endregion


    //--------------------------------------------------------------------
    // Method
    //--------------------------------------------------------------------
    #region Method


    /// <summary>
    /// 경로로 로드
    /// </summary>
    public void LoadByPath()
    {
        // Runs before either load path so the type setup precedes row mapping.
        IGTypeInit();

        // Patch mode fetches each table as a downloaded asset bundle; otherwise the tables are
        // built-in Resources text assets.
        if( AssetBundleManager.PatchSystemEnable )
        {
            StartCoroutine( this.TableLoad_AssetBundle(this.ClientJsonFileNames) );
        }
        else
        {
            // Every text asset is read synchronously into this array before any parsing begins.
            // The array keeps the same order as ClientJsonFileNames.
            string[] arrDataStrings = new string[this.ClientJsonFileNames.Length];
            for( int i = 0; i < this.ClientJsonFileNames.Length; i++ )
            {
                // Path is folder prefix plus table name, for example "Patch/Data/StageTable"; the
                // "as" cast yields null if the asset is not a TextAsset.
                TextAsset sText = Resources.Load( this.ClientPath +  this.ClientJsonFileNames[i] ) as TextAsset;
                arrDataStrings[i] = sText.ToString();
            }

            // Parsing is spread across frames by the coroutine, while the file reading above is
            // done in this frame.
            StartCoroutine( Load( arrDataStrings ) );
        }

    }

    /// <summary>
    /// 전처리 작업
    /// </summary>
    public bool Extract(string szZipFileName, string szExtractDir, string szPassword)
    {
        // Extracts a password-protected zip into a folder with SharpZipLib's FastZip. It returns
        // true only if the expected text file exists afterwards and is not empty.
        FastZipEvents events = new FastZipEvents();
        FastZip z = new FastZip(events);
        z.Password = szPassword;

        // Unpacks the archive into szExtractDir; failures inside the library surface as
        // exceptions, not as a false result.
        z.ExtractZip(szZipFileName, szExtractDir, null);

        // Derives the expected output name from the archive name. For example, "Data/Item.fz" with
        // folder "Out" becomes "Out/Item.txt". Every ".fz" in the file name is replaced, not only
        // the extension.
        szZipFileName = Path.Combine(szExtractDir, Path.GetFileName(szZipFileName).Replace(".fz", ".txt"));
        if (File.Exists(szZipFileName) == false)
            return false;

        using (FileStream fs = File.Open(szZipFileName, FileMode.Open)) 
        {
            // A zero-length file counts as failure, so an archive that extracts an empty text file
            // returns false.
            if (fs.Length != 0)
                return true;
        }

        return false;
    }

    /// <summary>
    /// Maps the given JSON strings one at a time. Each Mapping_Coroutine is awaited before the next
    /// starts, so tables finish in array order and the counter rises by one per string.
    /// </summary>
    public IEnumerator Load(string[] dataStrings)
    {
        m_bLoadComplete = false;
        // Resets the load state before mapping. Completion is reached when the finished count
        // equals dataStrings.Length; an empty array leaves IsLoadComplete false because LoadCheck
        // is never called.
        m_listThread.Clear();
        m_nTotalLoadCount = dataStrings.Length;
        m_nCurrLoadComplete = 0;

        foreach (string dataString in dataStrings)
        {
            yield return StartCoroutine( this.Mapping_Coroutine(dataString) );
        }
    }

    /// <summary>
    /// Downloads and maps each table bundle in turn. The URL is LoadDataDirectory + "Table/" + name
    /// + ".unity3d", for example "&lt;dir&gt;Table/ItemTable.unity3d". A failed download logs the
    /// table name and quits the application instead of skipping the table.
    /// </summary>
    private IEnumerator TableLoad_AssetBundle( string[] _TableNames )
    {
        m_bLoadComplete = false;
        m_nTotalLoadCount = _TableNames.Length;
        m_nCurrLoadComplete = 0;

        foreach (string _TableName in _TableNames)
        {
            lock (this)
            {
                string _URL = AssetBundleManager.LoadDataDirectory + "Table/" + _TableName + ".unity3d";

                using( WWW _WWW = new WWW( _URL ) )
                {
                    // Yielding the WWW object suspends the coroutine until the request finishes.
                    // The isDone loop below then waits further frames if it is still not done.
                    yield return _WWW;

                    while( _WWW.isDone == false )
                        yield return null;

                    if (_WWW.error == null)
                    {                        
                        AssetBundle _Bundle = _WWW.assetBundle;
                        // The table's JSON is expected as the bundle's main asset; the cast throws
                        // if the main asset is not a TextAsset.
                        TextAsset _TextAsset = (TextAsset)_Bundle.mainAsset;

                        // Mapping finishes before the bundle is unloaded, so the text is parsed
                        // while the bundle's assets are still loaded.
                        yield return StartCoroutine( this.Mapping_Coroutine(_TextAsset.ToString()) );

                        // Unload(true) also destroys the objects loaded from the bundle, including
                        // the TextAsset. This is done only after the table has been copied into
                        // its container.
                        _Bundle.Unload( true );
                    }
                    else
                    {
                        Debug.LogError("TableLoad Fail - Table Name : " + _TableName + "\nError : " + _WWW.error );
                        Application.Quit();
                    }

                    // Waits one frame after each table before the next download starts.
                    yield return null;
                }
            }
        }
    }

    /// <summary>
    /// Empties every container in place without replacing them. igLanguage is skipped when null
    /// because no listed table fills it; every other field must already be non-null.
    /// </summary>
    public void ClearContainer()
    {
        igArtifact.Clear();
        igArtifactLevel.Clear();
        igAttendance.Clear();
        igCashshop.Clear();
        igChallenge.Clear();
        igCharacter.Clear();
        igCharacterLevel.Clear();
        igDailyBox.Clear();
        igDailyMission.Clear();
        igDialogue.Clear();
        igEmotion.Clear();
        igEvent.Clear();
        igGlobalWeight.Clear();
        igGoldOutputGroup.Clear();
        igItem.Clear();
        igItemEnchant.Clear();
        igItemSocket.Clear();
        if (igLanguage != null)
            igLanguage.Clear();
        igLoading.Clear();
        igLuLuGreetings.Clear();
        igLuLushop.Clear();
        igMarket.Clear();
        igMission.Clear();
        igMoneyCharging.Clear();
        igMonster.Clear();
        igMovePattern.Clear();
        igNPCSound.Clear();
        igPet.Clear();
        igPetLevel.Clear();
        igPointOutputGroup.Clear();
        igPost.Clear();
        igRecommend.Clear();
        igResourcePath.Clear();
        igReturnReward.Clear();
        igRewardGroup.Clear(); 
        igSkill.Clear();
        igSkillEffectLimit.Clear();
        igStage.Clear();
        igStartItem.Clear();
        igStatLevel.Clear();
        igString.Clear();
        igTreasure.Clear();
    }

    #region Mapping
    /// <summary>
    /// Synchronous variant of Mapping_Coroutine. The whole table is built in one call through
    /// IGUtil, and the field is assigned only after the container is complete. Any JSON string
    /// reaching this method is counted toward completion, even when its key matches no case.
    /// </summary>
    public void Mapping(object data)
    {
        string sData = (string)data;
        // If the text is not a JSON object at top level, the "as" cast gives null and the next
        // line throws.
        Dictionary<string, object> jsonDic = Json.Deserialize(sData) as Dictionary<string, object>;
        string[] sClassName = { "" };
        // Copies the keys into a one-element array, so the JSON must have exactly one top-level
        // key. With more keys, CopyTo throws because the array is too small; with none, sClass
        // stays the empty string and falls to the default case.
        jsonDic.Keys.CopyTo(sClassName, 0);
        string sClass = sClassName[0];

        // The top-level key names the row class, for example {"IGItem": [ ... ]} fills igItem. The
        // key must match the case text exactly.
        switch (sClass)
        {
            case "IGArtifact":
                igArtifact = IGUtil.LoadMiniJson2GDContainer<IGArtifact>(jsonDic, sClass);
                break;
            case "IGArtifactLevel":
                igArtifactLevel = IGUtil.LoadMiniJson2GDContainer<IGArtifactLevel>(jsonDic, sClass);
                break;
            case "IGAttendance":
                igAttendance = IGUtil.LoadMiniJson2GDContainer<IGAttendance>(jsonDic, sClass);
                break;
            case "IGCashshop":
                igCashshop = IGUtil.LoadMiniJson2GDContainer<IGCashshop>(jsonDic, sClass);
                break;
            case "IGChallenge":
                igChallenge = IGUtil.LoadMiniJson2GDContainer<IGChallenge>(jsonDic, sClass);
                break;
            case "IGCharacter":
                igCharacter = IGUtil.LoadMiniJson2GDContainer<IGCharacter>(jsonDic, sClass);
                break;
            case "IGCharacterLevel":
                igCharacterLevel = IGUtil.LoadMiniJson2GDContainer<IGCharacterLevel>(jsonDic, sClass);
                break;
            case "IGDailyBox":
                igDailyBox = IGUtil.LoadMiniJson2GDContainer<IGDailyBox>(jsonDic, sClass);
                break;
            case "IGDailyMission":
                igDailyMission = IGUtil.LoadMiniJson2GDContainer<IGDailyMission>(jsonDic, sClass);
                break;
            case "IGDialogue":
                igDialogue = IGUtil.LoadMiniJson2GDContainer<IGDialogue>(jsonDic, sClass);
                break;
            case "IGEmotion":
                igEmotion = IGUtil.LoadMiniJson2GDContainer<IGEmotion>(jsonDic, sClass);
                break;
            case "IGEvent":
                igEvent = IGUtil.LoadMiniJson2GDContainer<IGEvent>(jsonDic, sClass);
                break;
            case "IGGlobalWeight":
                igGlobalWeight = IGUtil.LoadMiniJson2GDContainer<IGGlobalWeight>(jsonDic, sClass);
                break;
            case "IGGoldOutputGroup":
                igGoldOutputGroup = IGUtil.LoadMiniJson2GDContainer<IGGoldOutputGroup>(jsonDic, sClass);
                break;
            case "IGItem":
                igItem = IGUtil.LoadMiniJson2GDContainer<IGItem>(jsonDic, sClass);
                break;
            case "IGItemEnchant":
                igItemEnchant = IGUtil.LoadMiniJson2GDContainer<IGItemEnchant>(jsonDic, sClass);
                break;
            case "IGItemSocket":
                igItemSocket = IGUtil.LoadMiniJson2GDContainer<IGItemSocket>(jsonDic, sClass);
                break;
            case "IGLanguage":
                igLanguage = IGUtil.LoadMiniJson2GDContainer<IGLanguage>(jsonDic, sClass);
                break;
            case "IGLoading":
                igLoading = IGUtil.LoadMiniJson2GDContainer<IGLoading>(jsonDic, sClass);
                break;
            case "IGLuLuGreetings":
                igLuLuGreetings = IGUtil.LoadMiniJson2GDContainer<IGLuLuGreetings>(jsonDic, sClass);
                break;
            case "IGLuLushop":
                igLuLushop = IGUtil.LoadMiniJson2GDContainer<IGLuLushop>(jsonDic, sClass);
                break;
            case "IGMarket":
                igMarket = IGUtil.LoadMiniJson2GDContainer<IGMarket>(jsonDic, sClass);
                break;
            case "IGMission":
                igMission = IGUtil.LoadMiniJson2GDContainer<IGMission>(jsonDic, sClass);
                break;
            case "IGMoneyCharging":
                igMoneyCharging = IGUtil.LoadMiniJson2GDContainer<IGMoneyCharging>(jsonDic, sClass);
                break;
            case "IGMonster":
                igMonster = IGUtil.LoadMiniJson2GDContainer<IGMonster>(jsonDic, sClass);
                break;
            case "IGMovePattern":
                igMovePattern = IGUtil.LoadMiniJson2GDContainer<IGMovePattern>(jsonDic, sClass);
                break;
            case "IGNPCSound":
                igNPCSound = IGUtil.LoadMiniJson2GDContainer<IGNPCSound>(jsonDic, sClass);
                break;
            case "IGPet":
                igPet = IGUtil.LoadMiniJson2GDContainer<IGPet>(jsonDic, sClass);
                break;
            case "IGPetLevel":
                igPetLevel = IGUtil.LoadMiniJson2GDContainer<IGPetLevel>(jsonDic, sClass);
                break;
            case "IGPointOutputGroup":
                igPointOutputGroup = IGUtil.LoadMiniJson2GDContainer<IGPointOutputGroup>(jsonDic, sClass);
                break;
            case "IGPost":
                igPost = IGUtil.LoadMiniJson2GDContainer<IGPost>(jsonDic, sClass);
                break;
            case "IGRecommend":
                igRecommend = IGUtil.LoadMiniJson2GDContainer<IGRecommend>(jsonDic, sClass);
                break;
            case "IGResourcePath":
                igResourcePath = IGUtil.LoadMiniJson2GDContainer<IGResourcePath>(jsonDic, sClass);
                break;
            case "IGReturnReward":
                igReturnReward = IGUtil.LoadMiniJson2GDContainer<IGReturnReward>(jsonDic, sClass);
                break;
            case "IGRewardGroup":
                igRewardGroup = IGUtil.LoadMiniJson2GDContainer<IGRewardGroup>(jsonDic, sClass);
                break;
            case "IGSkill":
                igSkill = IGUtil.LoadMiniJson2GDContainer<IGSkill>(jsonDic, sClass);
                break;
            case "IGSkillEffectLimit":
                igSkillEffectLimit = IGUtil.LoadMiniJson2GDContainer<IGSkillEffectLimit>(jsonDic, sClass);
                break;
            case "IGStage":
                igStage = IGUtil.LoadMiniJson2GDContainer<IGStage>(jsonDic, sClass);
                break;
            case "IGStartItem":
                igStartItem = IGUtil.LoadMiniJson2GDContainer<IGStartItem>(jsonDic, sClass);
                break;
            case "IGStatLevel":
                igStatLevel = IGUtil.LoadMiniJson2GDContainer<IGStatLevel>(jsonDic, sClass);
                break;
            case "IGString":
                igString = IGUtil.LoadMiniJson2GDContainer<IGString>(jsonDic, sClass);
                break;
            case "IGTreasure":
                igTreasure = IGUtil.LoadMiniJson2GDContainer<IGTreasure>(jsonDic, sClass);
                break;
            default:
                // An unrecognised key maps nothing, but the counter below still counts the table
                // as finished.
                break;
        }

        // Runs after the switch, so every call advances completion once, whichever case ran.
        ++m_nCurrLoadComplete;
        LoadCheck();
    }

    /// <summary>
    /// Coroutine form of Mapping. It assigns a fresh empty container to the field before filling
    /// it, so the matching property returns a partly filled container while rows are still being
    /// added. It then waits for LoadMiniJson2GDContainer to finish before counting the table.
    /// </summary>
    public IEnumerator Mapping_Coroutine( object _Data )
    {
         	string sData = (string)_Data;
         	// A non-object top-level value makes jsonDic null and the next line throw, ending this
         	// coroutine without counting the table.
         	Dictionary<string, object> jsonDic = Json.Deserialize(sData) as Dictionary<string, object>;
         	string[] sClassName = { "" };
         	// As in Mapping, exactly one top-level key fits the one-element array; more keys make
         	// CopyTo throw.
         	jsonDic.Keys.CopyTo(sClassName, 0);
         	string sClass = sClassName[0];
         
         	switch (sClass)
         	{
         	    case "IGArtifact":
         	    	// A new container is created each time, so reloading a table drops the
         	    	// previous rows instead of adding duplicates to them.
         	    	igArtifact = new IGContainer<IGArtifact>();
             		yield return StartCoroutine( this.LoadMiniJson2GDContainer<IGArtifact>(igArtifact, jsonDic, sClass) );
         	        break;
         	    case "IGArtifactLevel":
         	    	igArtifactLevel = new IGContainer<IGArtifactLevel>();
             		yield return StartCoroutine( this.LoadMiniJson2GDContainer<IGArtifactLevel>(igArtifactLevel, jsonDic, sClass) );
         	        break;
         	    case "IGAttendance":
         	    	igAttendance = new IGContainer<IGAttendance>();
             		yield return StartCoroutine( this.LoadMiniJson2GDContainer<IGAttendance>(igAttendance, jsonDic, sClass) );
         	        break;
         	    case "IGCashshop":
         	    	igCashshop = new IGContainer<IGCashshop>();
             		yield return StartCoroutine( this.LoadMiniJson2GDContainer<IGCashshop>(igCashshop, jsonDic, sClass) );
         	        break;
         	    case "IGChallenge":
         	    	igChallenge = new IGContainer<IGChallenge>();
             		yield return StartCoroutine( this.LoadMiniJson2GDContainer<IGChallenge>(igChallenge, jsonDic, sClass) );
         	        break;
         	    case "IGCharacter":
         	    	igCharacter = new IGContainer<IGCharacter>();
             		yield return StartCoroutine( this.LoadMiniJson2GDContainer<IGCharacter>(igCharacter, jsonDic, sClass) );
         	        break;
         	    case "IGCharacterLevel":
         	    	igCharacterLevel = new IGContainer<IGCharacterLevel>();
             		yield return StartCoroutine( this.LoadMiniJson2GDContainer<IGCharacterLevel>(igCharacterLevel, jsonDic, sClass) );
         	        break;
         	    case "IGDailyBox":
         	    	igDailyBox = new IGContainer<IGDailyBox>();
             		yield return StartCoroutine( this.LoadMiniJson2GDContainer<IGDailyBox>(igDailyBox, jsonDic, sClass) );
         	        break;
         	    case "IGDailyMission":
         	    	igDailyMission = new IGContainer<IGDailyMission>();
             		yield return StartCoroutine( this.LoadMiniJson2GDContainer<IGDailyMission>(igDailyMission, jsonDic, sClass) );
         	        break;
         	    case "IGDialogue":
         	    	igDialogue = new IGContainer<IGDialogue>();
             		yield return StartCoroutine( this.LoadMiniJson2GDContainer<IGDialogue>(igDialogue, jsonDic, sClass) );
         	        break;
         	    case "IGEmotion":
         	    	igEmotion = new IGContainer<IGEmotion>();
             		yield return StartCoroutine( this.LoadMiniJson2GDContainer<IGEmotion>(igEmotion, jsonDic, sClass) );
         	        break;
         	    case "IGEvent":
         	    	igEvent = new IGContainer<IGEvent>();
             		yield return StartCoroutine( this.LoadMiniJson2GDContainer<IGEvent>(igEvent, jsonDic, sClass) );
         	        break;
         	    case "IGGlobalWeight":
         	    	igGlobalWeight = new IGContainer<IGGlobalWeight>();
             		yield return StartCoroutine( this.LoadMiniJson2GDContainer<IGGlobalWeight>(igGlobalWeight, jsonDic, sClass) );
         	        break;
         	    case "IGGoldOutputGroup":
         	    	igGoldOutputGroup = new IGContainer<IGGoldOutputGroup>();
             		yield return StartCoroutine( this.LoadMiniJson2GDContainer<IGGoldOutputGroup>(igGoldOutputGroup, jsonDic, sClass) );
         	        break;
         	    case "IGItem":
         	    	igItem = new IGContainer<IGItem>();
             		yield return StartCoroutine( this.LoadMiniJson2GDContainer<IGItem>(igItem, jsonDic, sClass) );
         	        break;
         	    case "IGItemEnchant":
         	    	igItemEnchant = new IGContainer<IGItemEnchant>();
             		yield return StartCoroutine( this.LoadMiniJson2GDContainer<IGItemEnchant>(igItemEnchant, jsonDic, sClass) );
         	        break;
         	    case "IGItemSocket":
         	    	igItemSocket = new IGContainer<IGItemSocket>();
             		yield return StartCoroutine( this.LoadMiniJson2GDContainer<IGItemSocket>(igItemSocket, jsonDic, sClass) );
         	        break;
         	    case "IGLanguage":
         	    	igLanguage = new IGContainer<IGLanguage>();
             		yield return StartCoroutine( this.LoadMiniJson2GDContainer<IGLanguage>(igLanguage, jsonDic, sClass) );
         	        break;
         	    case "IGLoading":
         	    	igLoading = new IGContainer<IGLoading>();
             		yield return StartCoroutine( this.LoadMiniJson2GDContainer<IGLoading>(igLoading, jsonDic, sClass) );
         	        break;
         	    case "IGLuLuGreetings":
         	    	igLuLuGreetings = new IGContainer<IGLuLuGreetings>();
             		yield return StartCoroutine( this.LoadMiniJson2GDContainer<IGLuLuGreetings>(igLuLuGreetings, jsonDic, sClass) );
         	        break;
         	    case "IGLuLushop":
         	    	igLuLushop = new IGContainer<IGLuLushop>();
             		yield return StartCoroutine( this.LoadMiniJson2GDContainer<IGLuLushop>(igLuLushop, jsonDic, sClass) );
         	        break;
         	    case "IGMarket":
         	    	igMarket = new IGContainer<IGMarket>();
             		yield return StartCoroutine( this.LoadMiniJson2GDContainer<IGMarket>(igMarket, jsonDic, sClass) );
         	        break;
         	    case "IGMission":
         	    	igMission = new IGContainer<IGMission>();
             		yield return StartCoroutine( this.LoadMiniJson2GDContainer<IGMission>(igMission, jsonDic, sClass) );
         	        break;
         	    case "IGMoneyCharging":
         	    	igMoneyCharging = new IGContainer<IGMoneyCharging>();
             		yield return StartCoroutine( this.LoadMiniJson2GDContainer<IGMoneyCharging>(igMoneyCharging, jsonDic, sClass) );
         	        break;
         	    case "IGMonster":
         	    	igMonster = new IGContainer<IGMonster>();
             		yield return StartCoroutine( this.LoadMiniJson2GDContainer<IGMonster>(igMonster, jsonDic, sClass) );
         	        break;
         	    case "IGMovePattern":
         	    	igMovePattern = new IGContainer<IGMovePattern>();
             		yield return StartCoroutine( this.LoadMiniJson2GDContainer<IGMovePattern>(igMovePattern, jsonDic, sClass) );
         	        break;
         	    case "IGNPCSound":
         	    	igNPCSound = new IGContainer<IGNPCSound>();
             		yield return StartCoroutine( this.LoadMiniJson2GDContainer<IGNPCSound>(igNPCSound, jsonDic, sClass) );
         	        break;
         	    case "IGPet":
         	    	igPet = new IGContainer<IGPet>();
             		yield return StartCoroutine( this.LoadMiniJson2GDContainer<IGPet>(igPet, jsonDic, sClass) );
         	        break;
         	    case "IGPetLevel":
         	    	igPetLevel = new IGContainer<IGPetLevel>();
             		yield return StartCoroutine( this.LoadMiniJson2GDContainer<IGPetLevel>(igPetLevel, jsonDic, sClass) );
         	        break;
         	    case "IGPointOutputGroup":
         	    	igPointOutputGroup = new IGContainer<IGPointOutputGroup>();
             		yield return StartCoroutine( this.LoadMiniJson2GDContainer<IGPointOutputGroup>(igPointOutputGroup, jsonDic, sClass) );
         	        break;
         	    case "IGPost":
         	    	igPost = new IGContainer<IGPost>();
             		yield return StartCoroutine( this.LoadMiniJson2GDContainer<IGPost>(igPost, jsonDic, sClass) );
         	        break;
         	    case "IGRecommend":
         	    	igRecommend = new IGContainer<IGRecommend>();
             		yield return StartCoroutine( this.LoadMiniJson2GDContainer<IGRecommend>(igRecommend, jsonDic, sClass) );
         	        break;
         	    case "IGResourcePath":
         	    	igResourcePath = new IGContainer<IGResourcePath>();
             		yield return StartCoroutine( this.LoadMiniJson2GDContainer<IGResourcePath>(igResourcePath, jsonDic, sClass) );
         	        break;
         	    case "IGReturnReward":
         	    	igReturnReward = new IGContainer<IGReturnReward>();
             		yield return StartCoroutine( this.LoadMiniJson2GDContainer<IGReturnReward>(igReturnReward, jsonDic, sClass) );
         	        break;
         	    case "IGRewardGroup":
         	    	igRewardGroup = new IGContainer<IGRewardGroup>();
             		yield return StartCoroutine( this.LoadMiniJson2GDContainer<IGRewardGroup>(igRewardGroup, jsonDic, sClass) );
         	        break;
         	    case "IGSkill":
         	    	igSkill = new IGContainer<IGSkill>();
             		yield return StartCoroutine( this.LoadMiniJson2GDContainer<IGSkill>(igSkill, jsonDic, sClass) );
         	        break;
         	    case "IGSkillEffectLimit":
         	    	igSkillEffectLimit = new IGContainer<IGSkillEffectLimit>();
             		yield return StartCoroutine( this.LoadMiniJson2GDContainer<IGSkillEffectLimit>(igSkillEffectLimit, jsonDic, sClass) );
         	        break;
         	    case "IGStage":
         	    	igStage = new IGContainer<IGStage>();
             		yield return StartCoroutine( this.LoadMiniJson2GDContainer<IGStage>(igStage, jsonDic, sClass) );
         	        break;
         	    case "IGStartItem":
         	    	igStartItem = new IGContainer<IGStartItem>();
             		yield return StartCoroutine( this.LoadMiniJson2GDContainer<IGStartItem>(igStartItem, jsonDic, sClass) );
         	        break;
         	    case "IGStatLevel":
         	    	igStatLevel = new IGContainer<IGStatLevel>();
             		yield return StartCoroutine( this.LoadMiniJson2GDContainer<IGStatLevel>(igStatLevel, jsonDic, sClass) );
         	        break;
         	    case "IGString":
         	    	igString = new IGContainer<IGString>();
             		yield return StartCoroutine( this.LoadMiniJson2GDContainer<IGString>(igString, jsonDic, sClass) );
         	        break;
         	    case "IGTreasure":
         	    	igTreasure = new IGContainer<IGTreasure>();
             		yield return StartCoroutine( this.LoadMiniJson2GDContainer<IGTreasure>(igTreasure, jsonDic, sClass) );
         	        break;
         	    default:
         	        // Unknown keys map nothing but are still counted below, as in Mapping.
         	        break;
         	}
         
         	// This also runs after a row fails inside LoadMiniJson2GDContainer, because that
         	// coroutine ends normally with yield break. A failed table therefore still counts
         	// toward IsLoadComplete.
         	++m_nCurrLoadComplete;
         	LoadCheck();
    }

    /// <summary>
    /// Fills _Dic from the row array stored under _ClassName. Each row object is mapped into a new
    /// T, and the result is added under the key returned by GetIndex. The row key must exist and
    /// hold a JSON array, otherwise the indexer throws or dicList is null. The method returns the
    /// generic enumerator, which StartCoroutine accepts as a plain IEnumerator.
    /// </summary>
    public IEnumerator<T> LoadMiniJson2GDContainer<T>(IGContainer<T> _Dic, Dictionary<string, object> _Json, string _ClassName) where T:class, IGObject, new()
    {
        int i_Count = 0;

        List<object> dicList = _Json[_ClassName] as List<object>;
        foreach (object d in dicList)
        {
            // Stops early if this or an earlier table already failed, leaving the container only
            // partly filled.
            if( this.m_TableLoadFail )
                break;

            Dictionary<string, object> list = d as Dictionary<string, object>;

            T value = new T();
            try
            {
                // Map reads the row's fields. A missing or badly typed field surfaces as an
                // exception caught below.
                value.Map(list);
            }
            catch( Exception e )
            {
                // Logs the table and message, sets the shared failure flag and ends this table.
                // Rows added before the failure stay in the container.
                Debug.LogError( "Table Load Error -  Table Name : " + _ClassName + "\tMessage : " + e.Message );
                this.m_TableLoadFail = true;

                yield break;
            }

            // Rows are keyed by their index, so how duplicate indexes are handled depends on
            // IGContainer.Add.
            _Dic.Add(value.GetIndex(), value);

            ++i_Count;
            // Yields one frame per 500 rows so large tables do not stall a frame. For example,
            // 1,200 rows are added as 500, then 500, then 200 across three frames.
            if( i_Count >= 500 )
            {
                i_Count = 0;
                yield return null;
            }
        }
    }

    /// <summary>
    /// Uses &lt;= so that counts going past the total still mark completion. m_nCurrLoadComplete is
    /// reset at the start of each load.
    /// </summary>
    private void LoadCheck()
    {		
        // For example, with 41 tables the flag turns true when the 41st table is counted (41 <=
        // 41).
        if (m_nTotalLoadCount <= m_nCurrLoadComplete)
            m_bLoadComplete = true;
    }

    /// <summary>
    /// Aborts every thread held in m_listThread, skipping null entries. The list is left as it is,
    /// so a second call aborts the same threads again.
    /// </summary>
    public void ThreadAbort()
    {
        foreach (Thread thread in m_listThread)
        {
            if (thread != null)
                thread.Abort();
        }
    }
    #endregion
    #region ToListString
    /// <summary>
    /// Builds a text dump with a header line naming T, one ToString line per element in list order,
    /// and a closing rule line. For example, a list of two IGItem objects gives "===  IGItem", then
    /// the two item lines, then the rule.
    /// </summary>
    public string ToListString<T>(IList<T> listObj)
    {
        StringBuilder stringBuilder = new StringBuilder();

        stringBuilder.AppendLine("===  " + typeof(T).Name);
        foreach (T value in listObj)
        {
            stringBuilder.AppendLine(value.ToString());
        }
        stringBuilder.AppendLine("===========================");
        return stringBuilder.ToString();
    }
    #endregion

    /// <summary>
    /// Has an empty body; calling it does nothing.
    /// </summary>
    public static void LoadExample()
    {
    }

    /// <summary>
    /// Linear scan of the item table that returns the first item whose Part and Level both match,
    /// or null when none does. igItem must already be loaded.
    /// </summary>
    public IGItem GetItem(int parts, int level)
    {
        IList<IGItem> list = igItem.GetList();
        foreach (IGItem item in list)
        {
            if (item.Part == parts && item.Level == level)
                return item;
        }
        return null;
    }

    /// <summary>
    /// Finds the character by Index and returns its Name resolved through the string table in the
    /// current language. It returns an empty string when no character matches or the name id is 0
    /// or less.
    /// </summary>
    public string GetCharacterName( int characterID )
    {
        string sCharacterName = string.Empty;
        IList<IGCharacter> list = igCharacter.GetList();
        foreach( IGCharacter character in list )
        {
            if( character.Index == characterID )
            {
                // Resolves through Inst rather than this, so the string table of the shared
                // instance is used.
                sCharacterName = Inst.GetString(character.Name);
                break;
            }
        }
        return sCharacterName;
    }

    /// <summary>
    /// Returns the first row whose CharacterID and Level both match, in container order, or null.
    /// </summary>
    public IGCharacterLevel GetCharacterLevel(int characterID, int level)
    {
        IList<IGCharacterLevel> list = igCharacterLevel.GetList();
        foreach (IGCharacterLevel characterLevel in list)
        {
            if (characterLevel.CharacterID == characterID && characterLevel.Level == level)
                return characterLevel;
        }
        return null;
    }

    /// <summary>
    /// Same first-match scan as GetCharacterLevel, keyed on PetID and Level; returns null when
    /// nothing matches.
    /// </summary>
    public IGPetLevel GetPetLevel(int petID, int level)
    {
        IList<IGPetLevel> list = igPetLevel.GetList();
        for( int i = 0; i < list.Count; i++ )
        {
            if( list[i].PetID == petID && list[i].Level == level )
                return list[i];
        }
        return null;
    }

    /// <summary>
    /// Same first-match scan, keyed on ArtifactID and Level; returns null when nothing matches.
    /// </summary>
    public IGArtifactLevel GetArtifactLevel(int artifactID, int level)
    {
        IList<IGArtifactLevel> list = igArtifactLevel.GetList();
        for (int i = 0; i < list.Count; i++)
        {
            if (list[i].ArtifactID == artifactID && list[i].Level == level)
                return list[i];
        }
        return null;
    }


    /// <summary>
    /// Chooses a loading entry. With a nonzero stageNum it collects entries matching both condition
    /// and stage, and picks among them by ViewRate weight. If stageNum is 0 or nothing matched, it
    /// picks uniformly among all entries whose StageNum is 0, ignoring condition.
    /// </summary>
    public IGLoading GetLoading(int condition, int stageNum)
    {
        IGLoading sLoading = new IGLoading();

        IList<IGLoading> listLoading = igLoading.GetList();
        int nCount = 0;

        int nProb;
        int nAccProb = 0;

        bool bIsFind = false;

        List<IGLoading> listLoadings = new List<IGLoading>();
        // A stageNum of 0 skips the stage search and goes straight to the general pool below.
        if( stageNum != 0 )
        {
            foreach( IGLoading _Loading in listLoading )
            {
                if( _Loading.Condition == condition && _Loading.StageNum == stageNum )
                {
                    listLoadings.Add( _Loading );
                }
            }

            nCount = listLoadings.Count;
            if( nCount != 0 )
            {
                // A single match is returned directly, whatever its ViewRate.
                if( nCount == 1 )
                {
                    sLoading = listLoadings[0];
                }
                else
                {
                    // Weighted pick. The roll is 0 to 999, and each entry's ViewRate is added to a
                    // running sum until the roll falls below it. For example, rates 300 and 700
                    // with a roll of 450 give sums 300 then 1000, so the second entry is chosen.
                    nProb = UnityEngine.Random.Range( 0, 1000 );

                    sLoading = null;
                    for( int i = 0; i < nCount; i++ )
                    {
                        nAccProb += listLoadings[i].ViewRate;
                        if( nProb < nAccProb )
                        {
                            sLoading = listLoadings[i];
                            break;
                        }
                    }

                    // If the rates add up to less than the roll, no entry was picked in the loop,
                    // so the last matching entry is returned.
                    if( sLoading == null )
                    {
                        sLoading = listLoadings[nCount - 1];
                    }
                }

                bIsFind = true;
            }
        }

        // The fallback only runs when the stage search added nothing, so listLoadings is empty
        // here and holds only StageNum-0 entries after the loop.
        if (!bIsFind )
        {
            foreach (IGLoading _Loading in listLoading)
            {
                if (_Loading.StageNum == 0)
                {
                    listLoadings.Add(_Loading);
                }
            }

            nCount = listLoadings.Count;
            // Uniform pick with an exclusive upper bound, so each of nCount entries is equally
            // likely. With no StageNum-0 entries, nCount is 0, Range returns 0, and the indexer
            // throws.
            nProb = UnityEngine.Random.Range( 0, nCount );
            sLoading = listLoadings[nProb];
        }

        return sLoading;
    }

    /// <summary>
    /// Returns a new list of every mission whose StageIndex equals stageID, in container order. The
    /// list is empty, never null, when none match.
    /// </summary>
    public List<IGMission> GetMission(int stageID)
    {
        List<IGMission> listMission = new List<IGMission>();
        IList<IGMission> list = igMission.GetList();
        foreach (IGMission mission in list)
        {
            if (mission.StageIndex == stageID)
                listMission.Add(mission);
        }
        return listMission;
    }

    /// <summary>
    /// Uses the language stored in Infomation.shared as the lookup key.
    /// </summary>
    public string GetString(int ID)
    {
        return GetString(ID, Infomation.shared.Language);
    }

    /// <summary>
    /// Returns the text for string id _ID in the named language. Ids of 0 or less and missing ids
    /// give an empty string. A language name that matches none of the checks below falls back to
    /// the ENG text; for example, "Italian" returns ENG.
    /// </summary>
    public string GetString(int _ID, string _Language)
    {
        if (_ID <= 0)
            return string.Empty;

        // Any exception during the lookup, including igString still being null before the string
        // table loads, is swallowed and returns an empty string.
        try
        {
            IGString sString = igString.Get(_ID);
            if (sString == null)
            {
                Debug.LogError("String is Null - Index : " + _ID );
                return string.Empty;
            }

            // _Language is compared with SystemLanguage enum names such as "Korean" or "Japanese",
            // not with the short keys returned by GetLocalKey.
            if (_Language == SystemLanguage.Korean.ToString())
            {
                return sString.KOR;
            }
            else if (_Language == SystemLanguage.Japanese.ToString())
            {
                return sString.JPN;
            }
            else if (_Language == SystemLanguage.Chinese.ToString())
            {
                return sString.ZH;
            }
            else if (_Language == SystemLanguage.French.ToString())
            {
                return sString.FR;
            }
            else if (_Language == SystemLanguage.Spanish.ToString())
            {
                return sString.ES;
            }
            else if (_Language == SystemLanguage.Portuguese.ToString())
            {
                return sString.PT;
            }
            else if (_Language == SystemLanguage.German.ToString())
            {
                return sString.DE;
            }
            else if (_Language == SystemLanguage.Russian.ToString())
            {
                return sString.RU;
            }

            return sString.ENG;
        }
        catch (Exception)
        {
            return string.Empty;
        }
    }

    /// <summary>
    /// Maps the device language to a short key. Korean gives "KOR", Japanese gives "JPN", and any
    /// other language, including Chinese or French, gives "ENG".
    /// </summary>
    public string GetLocalKey()
    {
        switch (Application.systemLanguage)
        {
            case SystemLanguage.Korean:
                return "KOR";
            case SystemLanguage.Japanese:
                return "JPN"; 
            default:
                return "ENG";
        }
    }

    #endregion
}
