/*
 * Loads JSON data tables into typed containers held by one shared instance, and reports when every
 * table passed in has been processed. Each JSON text names its table by its single top-level key.
 * Mapping reads that key, has IGUtil build the matching container from the parsed root, then bumps
 * a shared counter that LoadCheck compares with the number of texts given to Load. Load runs
 * Mapping either inline or on one new thread per text, so in the threaded case callers poll
 * IsLoadComplete instead of relying on Load's return. LoadByPath feeds Load from a folder of .json
 * files, and Extract unpacks a zip archive with a password and checks that a matching .txt file
 * came out.
 */
namespace CalsaRo {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using System.Threading;
    using ICSharpCode.SharpZipLib.Zip;

    /// <summary>
    /// Holds one container per table type plus the load-progress state that Load, Mapping and
    /// LoadCheck share.
    /// </summary>
    public class IGManager
    {
        /// <summary>
        /// Created when the class is first used; every caller going through Inst shares these
        /// containers and the progress counters.
        /// </summary>
        private static IGManager inst = new IGManager();
        public static IGManager Inst { get { return IGManager.inst; } }

        /// <summary>
        /// Incremented from worker threads through Interlocked, and reset to zero at the start of
        /// each Load so every call counts its own tables.
        /// </summary>
        private volatile int m_nCurrLoadComplete = 0;    // write : multi thread
        private int m_nTotalLoadCount = 0;               // write : single thread

        /// <summary>
        /// Set to true only by LoadCheck or by the public setter, and set back to false at the
        /// start of each Load.
        /// </summary>
        private bool m_bLoadComplete = false;            // write : single thread

        /// <summary>
        /// Holds only the threads started by the most recent threaded Load, because Load clears the
        /// list first; ThreadAbort walks this list.
        /// </summary>
        private List<System.Threading.Thread> m_listThread = new List<System.Threading.Thread>();
        public IGManager.InvokeLog Log;
        
        /// <summary>
        /// Each field stays null until Mapping meets a text whose top-level key matches its table,
        /// and a later matching text replaces the whole container rather than adding to it.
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
        /// Writing this after Load has started changes the total LoadCheck compares against; for
        /// example, raising it from 3 to 4 while three texts load means the third completion no
        /// longer marks the load complete.
        /// </summary>
        public int TotalTableCount {
            get { return m_nTotalLoadCount; }
            set { m_nTotalLoadCount = value; }
        }

        /// <summary>
        /// Read this to learn when a threaded Load has finished; the setter lets outside code
        /// overwrite the flag regardless of the counter.
        /// </summary>
        public bool IsLoadComplete {
            get { return m_bLoadComplete; }
            set { m_bLoadComplete = value; }
        }

        ////////////////////////
        // for object/enum mapping
        static Dictionary<string, int> aic;
        /// <summary>
        /// The instances are not kept, so any effect comes from the constructors themselves; this
        /// runs again on every Load call.
        /// </summary>
        private void IGTypeInit() {
            var s0022 = new IGTypeACTIVE1(); 
            var s0123 = new IGTypeACTIVE2(); 
            var s0322 = new IGTypeACTIVETYPE(); 
            var s0022_01 = new IGTypeARTIFACTGRADE(); 
            var s0324 = new IGTypeBACKGROUNDTYPE(); 
            var s0035 = new IGTypeBONUSSTATTYPE(); 
            var s0374 = new IGTypeBONUSTYPE(); 
            var s0464 = new IGTypeBOXTYPE(); 
            var s0368 = new IGTypeCHALLENGECONDITION(); 
            var s0023 = new IGTypeCHARGRADE(); 
            var s0439 = new IGTypeCHARPURCHACETYPE(); 
            var s0469 = new IGTypeCLEARTYPE(); 
            var s0126 = new IGTypeDAILYMISSIONCONDITION(); 
            var s0081 = new IGTypeDETAILMODETYPE(); 
            var s0124 = new IGTypeEMOTIONCONDITION(); 
            var s0375 = new IGTypeEVENTTYPE(); 
            var s0088 = new IGTypeGOLDOUTPUTTYPE(); 
            var s0191 = new IGTypeGOODSTYPE(); 
            var s0437 = new IGTypeGRADE(); 
            var s0127 = new IGTypeGREETINGSTYPE(); 
            var s0125 = new IGTypeHEROTYPE(); 
            var s0084 = new IGTypeITEMGRADES(); 
            var s0476 = new IGTypeITEMPARTS(); 
            var s0118 = new IGTypeITEMSKILLEFFECTS(); 
            var s0014 = new IGTypeITEMSOCKETSKILLEFFECTS(); 
            var s0119 = new IGTypeITEMSTATE(); 
            var s0129 = new IGTypeLOADINGCONDITION(); 
            var s0130 = new IGTypeLOADINGPOSITION(); 
            var s0285 = new IGTypeMARKETTYPE(); 
            var s0123_01 = new IGTypeMISSIONCONDITIONTYPE(); 
            var s0116 = new IGTypeMONEY(); 
            var s0047 = new IGTypeMONEYTYPE(); 
            var s0131 = new IGTypeMONSTERCOLLISION(); 
            var s0462 = new IGTypeMONSTERDROPTYPE(); 
            var s0073 = new IGTypeMONSTERTYPE(); 
            var s0241 = new IGTypeOUTPUTMODETYPE(); 
            var s0150 = new IGTypePETGRADE(); 
            var s0102 = new IGTypePOINTOUTPUTTYPE(); 
            var s0135 = new IGTypePOSTTYPE(); 
            var s0166 = new IGTypeREWARDTYPE(); 
            var s0137 = new IGTypeSALETYPE(); 
            var s0388 = new IGTypeSKILLBUFFTYPE(); 
            var s0179 = new IGTypeSKILLDIRECTION(); 
            var s0255 = new IGTypeSKILLEFFECTS(); 
            var s0281 = new IGTypeSKILLTYPE(); 
            var s0370 = new IGTypeSKILLUSETYPE(); 
            var s0233 = new IGTypeSPEECHBUBBLETYPE(); 
            var s0278 = new IGTypeSTAGECOLOR(); 
            var s0438 = new IGTypeSTAGEDISPLAYTYPE(); 
            var s0145 = new IGTypeSTAGELOGTYPE(); 
            var s0224 = new IGTypeSTAGEOPENCONDITION(); 
            var s0394 = new IGTypeSTAGETYPE(); 
            var s0136 = new IGTypeSTAGEWEATHER(); 
            var s0070 = new IGTypeSTAT(); 
            var s0285_01 = new IGTypeTREASUREGRADE(); 
            var s0389 = new IGTypeUSEITEM(); 
            var s0412 = new IGTypeUSETYPE(); 
        }

        ////////////////////////
        public IGContainer<IGArtifact> IGArtifact {
            // Each accessor returns whatever container the latest matching Mapping assigned, or
            // null before then; a reference taken earlier keeps pointing at the old container
            // after a reload.
            get { return igArtifact; }
        }
        public IGContainer<IGArtifactLevel> IGArtifactLevel {
            get { return igArtifactLevel; }
        }
        public IGContainer<IGAttendance> IGAttendance {
            get { return igAttendance; }
        }
        public IGContainer<IGCashshop> IGCashshop {
            get { return igCashshop; }
        }
        public IGContainer<IGChallenge> IGChallenge {
            get { return igChallenge; }
        }
        public IGContainer<IGCharacter> IGCharacter {
            get { return igCharacter; }
        }
        public IGContainer<IGCharacterLevel> IGCharacterLevel {
            get { return igCharacterLevel; }
        }
        public IGContainer<IGDailyBox> IGDailyBox {
            get { return igDailyBox; }
        }
        public IGContainer<IGDailyMission> IGDailyMission {
            get { return igDailyMission; }
        }
        public IGContainer<IGDialogue> IGDialogue {
            get { return igDialogue; }
        }
        public IGContainer<IGEmotion> IGEmotion {
            get { return igEmotion; }
        }
        public IGContainer<IGEvent> IGEvent {
            get { return igEvent; }
        }
        public IGContainer<IGGlobalWeight> IGGlobalWeight {
            get { return igGlobalWeight; }
        }
        public IGContainer<IGGoldOutputGroup> IGGoldOutputGroup {
            get { return igGoldOutputGroup; }
        }
        public IGContainer<IGItem> IGItem {
            get { return igItem; }
        }
        public IGContainer<IGItemEnchant> IGItemEnchant {
            get { return igItemEnchant; }
        }
        public IGContainer<IGItemSocket> IGItemSocket {
            get { return igItemSocket; }
        }
        public IGContainer<IGLanguage> IGLanguage {
            get { return igLanguage; }
        }
        public IGContainer<IGLoading> IGLoading {
            get { return igLoading; }
        }
        public IGContainer<IGLuLuGreetings> IGLuLuGreetings {
            get { return igLuLuGreetings; }
        }
        public IGContainer<IGLuLushop> IGLuLushop {
            get { return igLuLushop; }
        }
        public IGContainer<IGMarket> IGMarket {
            get { return igMarket; }
        }
        public IGContainer<IGMission> IGMission {
            get { return igMission; }
        }
        public IGContainer<IGMoneyCharging> IGMoneyCharging {
            get { return igMoneyCharging; }
        }
        public IGContainer<IGMonster> IGMonster {
            get { return igMonster; }
        }
        public IGContainer<IGMovePattern> IGMovePattern {
            get { return igMovePattern; }
        }
        public IGContainer<IGNPCSound> IGNPCSound {
            get { return igNPCSound; }
        }
        public IGContainer<IGPet> IGPet {
            get { return igPet; }
        }
        public IGContainer<IGPetLevel> IGPetLevel {
            get { return igPetLevel; }
        }
        public IGContainer<IGPointOutputGroup> IGPointOutputGroup {
            get { return igPointOutputGroup; }
        }
        public IGContainer<IGPost> IGPost {
            get { return igPost; }
        }
        public IGContainer<IGRecommend> IGRecommend {
            get { return igRecommend; }
        }
        public IGContainer<IGResourcePath> IGResourcePath {
            get { return igResourcePath; }
        }
        public IGContainer<IGReturnReward> IGReturnReward {
            get { return igReturnReward; }
        }
        public IGContainer<IGRewardGroup> IGRewardGroup {
            get { return igRewardGroup; }
        }
        public IGContainer<IGSkill> IGSkill {
            get { return igSkill; }
        }
        public IGContainer<IGSkillEffectLimit> IGSkillEffectLimit {
            get { return igSkillEffectLimit; }
        }
        public IGContainer<IGStage> IGStage {
            get { return igStage; }
        }
        public IGContainer<IGStartItem> IGStartItem {
            get { return igStartItem; }
        }
        public IGContainer<IGStatLevel> IGStatLevel {
            get { return igStatLevel; }
        }
        public IGContainer<IGString> IGString {
            get { return igString; }
        }
        public IGContainer<IGTreasure> IGTreasure {
            get { return igTreasure; }
        }

        /////////////////////////
        // R/W : Load
        public void LoadByPath(string dataFilePath) {
            // Only the top level of the folder is searched, and the file order is not guaranteed;
            // it matters only when two files carry the same top-level key, in which case the one
            // mapped last wins.
            string[] files = Directory.GetFiles(dataFilePath, "*.json");
            string[] dataStrings = new string[ files.Length ];
            for( int i=0; i < files.Length; ++i ) {
                var sb = IGUtil.ReadTextFile(files[i]);
                dataStrings[i] = sb.ToString();
            }
            // Runs without threads, so every file has been mapped, and IsLoadComplete is true if
            // any files were found, by the time this returns.
            Load( dataStrings, false );
        }

        /////////////////////////
        // R/W : Extract
        public bool Extract( string szZipFileName, string szExtractDir, string szPassword ) 
        {     
            // FastZip does the extraction into szExtractDir, using szPassword for the entries.
            var events = new FastZipEvents();
            var fastZip = new FastZip(events);
            fastZip.Password = szPassword;
            // The null filter extracts every entry in the archive rather than a chosen subset.
            fastZip.ExtractZip (szZipFileName, szExtractDir, null);
            
            // The extracted file is looked for in the extraction folder, named after the archive
            // with ".fz" replaced by ".txt"; for example "data.fz" becomes "data.txt".
            szZipFileName = Path.Combine( szExtractDir, Path.GetFileName( szZipFileName ).Replace( ".fz", ".txt" ) );
            // A missing .txt file counts as failure.
            if( !File.Exists( szZipFileName ) ) {
                // If the archive name does not contain ".fz", the name is left unchanged, so this
                // looks for a file named exactly like the archive inside the extraction folder.
                return false;
            }
            // The file is opened only to read its length and is closed by the using block before
            // any return.
            using( var f = File.Open( szZipFileName, FileMode.Open ) ) {
                // An empty extracted file falls through to false, so success means the expected
                // file exists with at least one byte.
                if( 0 < f.Length ) {
                    return true;
                }
            }
            return false;
        }
        
        /////////////////////////
        // R/W : Load
        public void Load(string[] dataStrings, bool bUseThread) {
            // Runs the type constructors first so they have run before any table is mapped.
            IGTypeInit();
            // These resets come before any Mapping starts, so the counter and flag describe only
            // this call's texts; for example, with 42 texts the flag turns true when the 42nd
            // increment lands.
            m_bLoadComplete = false;
            m_nCurrLoadComplete = 0;
            m_listThread.Clear();
            // With an empty array the total is 0, but Mapping and LoadCheck never run, so
            // IsLoadComplete stays false after this call.
            m_nTotalLoadCount = dataStrings.Length;

            // Texts are independent of each other, since each one targets the container named by
            // its own key.
            foreach(var data in dataStrings) {
                if(bUseThread) {
                    // Mapping takes an object so it can be the start routine of a parameterized
                    // thread; the string is passed through Start.
                    System.Threading.Thread mappingThread = new System.Threading.Thread(Mapping);
                    mappingThread.Start(data);
                    m_listThread.Add(mappingThread);
                }
                else {
                    // Without threads the texts are mapped one after another on the caller's
                    // thread, in array order.
                    Mapping(data);
                }
            } 
        }

        /// <summary>
        /// Every container must have been loaded first, since a field that is still null makes its
        /// Clear call throw NullReferenceException and stops the containers after it from being
        /// cleared.
        /// </summary>
        public void ClearContainer() {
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

        /////////////////////////
        // R : mapping
        public void Mapping(object data) {
            // The cast throws if the argument is not a string; a root that is not a JSON object
            // becomes null and fails on the Keys access below.
            string      str = (string)data;
            var root          = Json.Deserialize(str) as Dictionary<string,object>;
            // A one-slot array means the root must have exactly one top-level key: with two or
            // more, CopyTo throws ArgumentException, and with none the slot keeps the empty
            // string, which matches no case.
            string[]    keys  = new string[] { string.Empty };
            root.Keys.CopyTo(keys, 0); 
            string key = keys[0];
            // A key that matches no case leaves every container untouched, but the text still
            // counts toward completion below.
            switch( key ) {
            case "IGArtifact": igArtifact = IGUtil.LoadMiniJson2GDContainer<IGArtifact>(root, key); break;
            case "IGArtifactLevel": igArtifactLevel = IGUtil.LoadMiniJson2GDContainer<IGArtifactLevel>(root, key); break;
            case "IGAttendance": igAttendance = IGUtil.LoadMiniJson2GDContainer<IGAttendance>(root, key); break;
            case "IGCashshop": igCashshop = IGUtil.LoadMiniJson2GDContainer<IGCashshop>(root, key); break;
            case "IGChallenge": igChallenge = IGUtil.LoadMiniJson2GDContainer<IGChallenge>(root, key); break;
            case "IGCharacter": igCharacter = IGUtil.LoadMiniJson2GDContainer<IGCharacter>(root, key); break;
            case "IGCharacterLevel": igCharacterLevel = IGUtil.LoadMiniJson2GDContainer<IGCharacterLevel>(root, key); break;
            case "IGDailyBox": igDailyBox = IGUtil.LoadMiniJson2GDContainer<IGDailyBox>(root, key); break;
            case "IGDailyMission": igDailyMission = IGUtil.LoadMiniJson2GDContainer<IGDailyMission>(root, key); break;
            case "IGDialogue": igDialogue = IGUtil.LoadMiniJson2GDContainer<IGDialogue>(root, key); break;
            case "IGEmotion": igEmotion = IGUtil.LoadMiniJson2GDContainer<IGEmotion>(root, key); break;
            case "IGEvent": igEvent = IGUtil.LoadMiniJson2GDContainer<IGEvent>(root, key); break;
            case "IGGlobalWeight": igGlobalWeight = IGUtil.LoadMiniJson2GDContainer<IGGlobalWeight>(root, key); break;
            case "IGGoldOutputGroup": igGoldOutputGroup = IGUtil.LoadMiniJson2GDContainer<IGGoldOutputGroup>(root, key); break;
            case "IGItem": igItem = IGUtil.LoadMiniJson2GDContainer<IGItem>(root, key); break;
            case "IGItemEnchant": igItemEnchant = IGUtil.LoadMiniJson2GDContainer<IGItemEnchant>(root, key); break;
            case "IGItemSocket": igItemSocket = IGUtil.LoadMiniJson2GDContainer<IGItemSocket>(root, key); break;
            case "IGLanguage": igLanguage = IGUtil.LoadMiniJson2GDContainer<IGLanguage>(root, key); break;
            case "IGLoading": igLoading = IGUtil.LoadMiniJson2GDContainer<IGLoading>(root, key); break;
            case "IGLuLuGreetings": igLuLuGreetings = IGUtil.LoadMiniJson2GDContainer<IGLuLuGreetings>(root, key); break;
            case "IGLuLushop": igLuLushop = IGUtil.LoadMiniJson2GDContainer<IGLuLushop>(root, key); break;
            case "IGMarket": igMarket = IGUtil.LoadMiniJson2GDContainer<IGMarket>(root, key); break;
            case "IGMission": igMission = IGUtil.LoadMiniJson2GDContainer<IGMission>(root, key); break;
            case "IGMoneyCharging": igMoneyCharging = IGUtil.LoadMiniJson2GDContainer<IGMoneyCharging>(root, key); break;
            case "IGMonster": igMonster = IGUtil.LoadMiniJson2GDContainer<IGMonster>(root, key); break;
            case "IGMovePattern": igMovePattern = IGUtil.LoadMiniJson2GDContainer<IGMovePattern>(root, key); break;
            case "IGNPCSound": igNPCSound = IGUtil.LoadMiniJson2GDContainer<IGNPCSound>(root, key); break;
            case "IGPet": igPet = IGUtil.LoadMiniJson2GDContainer<IGPet>(root, key); break;
            case "IGPetLevel": igPetLevel = IGUtil.LoadMiniJson2GDContainer<IGPetLevel>(root, key); break;
            case "IGPointOutputGroup": igPointOutputGroup = IGUtil.LoadMiniJson2GDContainer<IGPointOutputGroup>(root, key); break;
            case "IGPost": igPost = IGUtil.LoadMiniJson2GDContainer<IGPost>(root, key); break;
            case "IGRecommend": igRecommend = IGUtil.LoadMiniJson2GDContainer<IGRecommend>(root, key); break;
            case "IGResourcePath": igResourcePath = IGUtil.LoadMiniJson2GDContainer<IGResourcePath>(root, key); break;
            case "IGReturnReward": igReturnReward = IGUtil.LoadMiniJson2GDContainer<IGReturnReward>(root, key); break;
            case "IGRewardGroup": igRewardGroup = IGUtil.LoadMiniJson2GDContainer<IGRewardGroup>(root, key); break;
            case "IGSkill": igSkill = IGUtil.LoadMiniJson2GDContainer<IGSkill>(root, key); break;
            case "IGSkillEffectLimit": igSkillEffectLimit = IGUtil.LoadMiniJson2GDContainer<IGSkillEffectLimit>(root, key); break;
            case "IGStage": igStage = IGUtil.LoadMiniJson2GDContainer<IGStage>(root, key); break;
            case "IGStartItem": igStartItem = IGUtil.LoadMiniJson2GDContainer<IGStartItem>(root, key); break;
            case "IGStatLevel": igStatLevel = IGUtil.LoadMiniJson2GDContainer<IGStatLevel>(root, key); break;
            case "IGString": igString = IGUtil.LoadMiniJson2GDContainer<IGString>(root, key); break;
            case "IGTreasure": igTreasure = IGUtil.LoadMiniJson2GDContainer<IGTreasure>(root, key); break;
            }
#pragma warning disable 420
            // Interlocked makes the increment atomic, so concurrent threads each add exactly one;
            // for example, three threads finishing together move the count from 0 to 3 without
            // losing one.
            Interlocked.Increment(ref m_nCurrLoadComplete);
#pragma warning restore 420
            // Each Mapping checks completion right after its own increment, so whichever text
            // finishes last sets the flag.
            LoadCheck();
        }

        private void LoadCheck() {
            // Uses "at least" rather than equality, so a count that reaches or passes the total
            // sets the flag; a total of 0 would pass at once, but nothing calls this when Load
            // gets no texts.
            if (m_nTotalLoadCount <= m_nCurrLoadComplete) {
                m_bLoadComplete = true;
            }
        }

        /// <summary>
        /// A thread aborted before its increment never counts, so IsLoadComplete stays false for
        /// that load; threads already finished are skipped in effect since aborting them has no
        /// work to stop.
        /// </summary>
        public void ThreadAbort() {
            foreach(var thread in m_listThread) {
                if(thread != null) thread.Abort();
            }
        }

        /// <summary>
        /// Signature for the public Log field, which takes one log line as text.
        /// </summary>
        public delegate void InvokeLog(string szLog);

        /// <summary>
        /// Builds a block of text: a header line with the element type's name, one line per element
        /// from its ToString, then a closing rule; for an empty list only the header and the rule
        /// appear.
        /// </summary>
        public string ToListString<T>(IList<T> listObj) {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("===  " + typeof(T).Name);
            foreach(T obj in listObj) {
                sb.AppendLine(obj.ToString());
            }
            sb.AppendLine("===========================");
            return sb.ToString();
        }

        public static void LoadExample() {
        }
    }
}
