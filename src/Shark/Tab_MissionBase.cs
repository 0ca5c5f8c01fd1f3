/*
 * Holds one tab-separated row of a mission table as typed fields, parsed either at load time or on
 * first use. Load always parses column 0 into m_Id. When DataProvider.IsDelayLoad is false, Load
 * also splits the row and fills every other field at once. When it is true, Load only keeps the
 * raw text in dataRow, and the first getter other than Id calls Init, which fills the same fields
 * from the same column indexes, sets mIsInit and clears dataRow. Load must therefore run before
 * any getter, and the index-to-field mapping in Load and Init must stay identical.
 */
using System;
using System.Collections.Generic;
using System.Globalization;


namespace Shark { 
    /// <summary>
    /// Each instance maps one row of at least 63 tab-separated columns, indexes 0 to 62. A shorter
    /// row makes the full parse throw IndexOutOfRangeException when it reaches a missing index, and
    /// columns past 62 are ignored.
    /// </summary>
    public class Tab_MissionBase : IDataUnit
    {
        /// <summary>
        /// Column 0, the row key. It is the only field Load fills in both modes, which is why the
        /// Id getter has no lazy check.
        /// </summary>
        private int m_Id;
        
        /// <summary>
        /// Column 1. This field and every field below it, up to m_TriggerTIme, are filled by Load
        /// in eager mode or by Init in delay mode. Until one of them runs, the field holds its
        /// default of 0, false or 0f.
        /// </summary>
        private int m_LimitID;
        
        /// <summary>
        /// Column 2.
        /// </summary>
        private int m_BonusID;
        
        /// <summary>
        /// Column 3; columns 3 to 7 are plain integers read with int.Parse.
        /// </summary>
        private int m_MissionType;
        
        private int m_LogicType;
        
        /// <summary>
        /// Column 5.
        /// </summary>
        private int m_LogicID;
        
        private int m_ScriptID;
        
        private int m_NextMissionID;
        
        /// <summary>
        /// Column 8. It is true only when the cell reads TRUE in any letter case, so "true" and
        /// "True" count, while "1", "yes" or a blank cell give false.
        /// </summary>
        private bool m_IsAutoAptMission;
        
        private int m_AcceptDataID;
        
        private int m_CompleteDataID;
        
        /// <summary>
        /// Filled from columns 37 and 38, in that order, by appending. An instance parsed once from
        /// an empty list holds two entries; for example, cells 5 and 10 give [5, 10].
        /// </summary>
        private System.Collections.Generic.List<int> m_PassMissionCostList = new System.Collections.Generic.List<int>();
        
        /// <summary>
        /// Column 11. Columns 37 and 38 for the list above come later in the row, so the
        /// declaration order here does not follow the column order.
        /// </summary>
        private int m_ExpireType;
        
        private int m_ExpireTime;
        
        /// <summary>
        /// Column 13.
        /// </summary>
        private int m_NextBranchMissionID;
        
        private bool m_IsAutoComplete;
        
        private bool m_IsCanAbandon;
        
        private int m_PreMissionStoryID;
        
        private int m_BeforeMissionStoryID;
        
        private int m_StoryMovId;
        
        /// <summary>
        /// Column 19.
        /// </summary>
        private int m_DimChangeOnAccept;
        
        private int m_BianShenId;
        
        private int m_DelayAffterCommit;
        
        private int m_EventIdOnAccept;
        
        /// <summary>
        /// Column 23, read with the same case-insensitive TRUE test as the other flags.
        /// </summary>
        private bool m_IsMissionComplete;
        
        private bool m_IsUseFlyPath;
        
        /// <summary>
        /// Column 25.
        /// </summary>
        private int m_SubId;
        
        /// <summary>
        /// Column 26.
        /// </summary>
        private int m_ChapterStringID;
        
        private int m_AccepteNpcSceneID;
        
        private int m_TargetNpcSceneID;
        
        private int m_CompleteNpcSceneID;
        
        /// <summary>
        /// Column 30.
        /// </summary>
        private int m_FailedID;
        
        private bool m_IsUseMount;
        
        private int m_EventIdOnCollection;
        
        /// <summary>
        /// Column 33, a case-insensitive TRUE test.
        /// </summary>
        private bool m_IsTeamSync;
        
        /// <summary>
        /// Column 34.
        /// </summary>
        private int m_SyncId;
        
        private int m_ActivityID;
        
        private int m_CopySceneStoryID;
        
        /// <summary>
        /// Column 39, the first column after the two list cells.
        /// </summary>
        private bool m_IsReturnLua;
        
        /// <summary>
        /// Column 40.
        /// </summary>
        private int m_ExpBonusID;
        
        private int m_GoldBonusID;
        
        private int m_MidMissionStoryID;
        
        /// <summary>
        /// Column 43, the last integer column before the twelve float columns.
        /// </summary>
        private int m_ChapterNameStringID;
        
        /// <summary>
        /// The three position groups are laid out X, Z, Y, then facing: target in columns 44 to 47,
        /// accept in 48 to 51, complete in 52 to 55. Y and Z are therefore swapped relative to the
        /// field names' usual order.
        /// </summary>
        private float m_TargetNpcPosX;
        
        /// <summary>
        /// Column 45, the cell before Y.
        /// </summary>
        private float m_TargetNpcPosZ;
        
        /// <summary>
        /// Column 46, after Z.
        /// </summary>
        private float m_TargetNpcPosY;
        
        /// <summary>
        /// Column 47, the last cell of the target group.
        /// </summary>
        private float m_TargetFace;
        
        /// <summary>
        /// Column 48, the start of the accept group, with the same X, Z, Y, facing order as the
        /// target group.
        /// </summary>
        private float m_AccepteNpcPosX;
        
        private float m_AccepteNpcPosZ;
        
        private float m_AccepteNpcPosY;
        
        private float m_AccepteFace;
        
        /// <summary>
        /// Column 52, the start of the complete group, which ends with the facing in column 55.
        /// </summary>
        private float m_CompleteNpcPosX;
        
        private float m_CompleteNpcPosZ;
        
        private float m_CompleteNpcPosY;
        
        private float m_CompleteFace;
        
        /// <summary>
        /// Column 56, back to the case-insensitive TRUE test after the float block.
        /// </summary>
        private bool m_IsCanUseShoe;
        
        private bool m_IsNeedTransmit;
        
        /// <summary>
        /// Column 58.
        /// </summary>
        private int m_TargetDataID;
        
        private int m_OpenUIID;
        
        private int m_UIParam;
        
        /// <summary>
        /// Column 61.
        /// </summary>
        private int m_CharSouId;

        /// <summary>
        /// Column 62, the highest index read, which sets the minimum row width at 63 columns.
        /// </summary>
        private int m_TriggerTIme;

        /// <summary>
        /// Set true at the end of Load's eager branch or of Init, and never reset. Once a full
        /// parse has completed, every getter skips Init. If Init throws partway through, this stays
        /// false and the next getter parses again.
        /// </summary>
        private bool mIsInit;
        
        /// <summary>
        /// No lazy check, because m_Id is already set by either branch of Load. Reading Id never
        /// forces the full parse.
        /// </summary>
        public int Id
        {
            get
            {
                return this.m_Id;
            }
            set
            {
                this.m_Id = value;
            }
        }
        
        /// <summary>
        /// Under delay load, the first read of any lazy getter parses the whole row, not just this
        /// column. After that, every getter returns stored fields without parsing.
        /// </summary>
        public int LimitID
        {
            get
            {
                // This is the check repeated in every getter except Id. It turns the first read
                // into a call to Init.
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_LimitID;
            }
            // A setter does not set mIsInit. Under delay load, a value written here before any
            // lazy read is overwritten when a later getter runs Init.
            set
            {
                this.m_LimitID = value;
            }
        }
        
        /// <summary>
        /// Column 2; the first read under delay load triggers the full parse.
        /// </summary>
        public int BonusID
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_BonusID;
            }
            set
            {
                this.m_BonusID = value;
            }
        }
        
        /// <summary>
        /// Column 3.
        /// </summary>
        public int MissionType
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_MissionType;
            }
            set
            {
                this.m_MissionType = value;
            }
        }
        
        public int LogicType
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_LogicType;
            }
            set
            {
                this.m_LogicType = value;
            }
        }
        
        public int LogicID
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_LogicID;
            }
            set
            {
                this.m_LogicID = value;
            }
        }
        
        public int ScriptID
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_ScriptID;
            }
            set
            {
                this.m_ScriptID = value;
            }
        }
        
        public int NextMissionID
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_NextMissionID;
            }
            set
            {
                this.m_NextMissionID = value;
            }
        }
        
        /// <summary>
        /// Column 8. The getter still triggers Init, because the flag is not parsed under delay
        /// load.
        /// </summary>
        public bool IsAutoAptMission
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                // Returns false until a parse has run, because that is the default bool.
                return this.m_IsAutoAptMission;
            }
            set
            {
                this.m_IsAutoAptMission = value;
            }
        }
        
        public int AcceptDataID
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_AcceptDataID;
            }
            set
            {
                this.m_AcceptDataID = value;
            }
        }
        
        public int CompleteDataID
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_CompleteDataID;
            }
            set
            {
                this.m_CompleteDataID = value;
            }
        }
        
        /// <summary>
        /// Columns 37 and 38.
        /// </summary>
        public System.Collections.Generic.List<int> PassMissionCostList
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                // Returns the stored List itself, so Add or Remove calls by a caller change this
                // row's data.
                return this.m_PassMissionCostList;
            }
            // Replacing the list before a lazy read does not stop Init. Init then appends its two
            // parsed values to the replacement list.
            set
            {
                this.m_PassMissionCostList = value;
            }
        }
        
        public int ExpireType
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_ExpireType;
            }
            set
            {
                this.m_ExpireType = value;
            }
        }
        
        public int ExpireTime
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_ExpireTime;
            }
            set
            {
                this.m_ExpireTime = value;
            }
        }
        
        public int NextBranchMissionID
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_NextBranchMissionID;
            }
            set
            {
                this.m_NextBranchMissionID = value;
            }
        }
        
        public bool IsAutoComplete
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_IsAutoComplete;
            }
            set
            {
                this.m_IsAutoComplete = value;
            }
        }
        
        public bool IsCanAbandon
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_IsCanAbandon;
            }
            set
            {
                this.m_IsCanAbandon = value;
            }
        }
        
        public int PreMissionStoryID
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_PreMissionStoryID;
            }
            set
            {
                this.m_PreMissionStoryID = value;
            }
        }
        
        public int BeforeMissionStoryID
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_BeforeMissionStoryID;
            }
            set
            {
                this.m_BeforeMissionStoryID = value;
            }
        }
        
        public int StoryMovId
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_StoryMovId;
            }
            set
            {
                this.m_StoryMovId = value;
            }
        }
        
        public int DimChangeOnAccept
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_DimChangeOnAccept;
            }
            set
            {
                this.m_DimChangeOnAccept = value;
            }
        }
        
        public int BianShenId
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_BianShenId;
            }
            set
            {
                this.m_BianShenId = value;
            }
        }
        
        public int DelayAffterCommit
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_DelayAffterCommit;
            }
            set
            {
                this.m_DelayAffterCommit = value;
            }
        }
        
        public int EventIdOnAccept
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_EventIdOnAccept;
            }
            set
            {
                this.m_EventIdOnAccept = value;
            }
        }
        
        /// <summary>
        /// Column 23.
        /// </summary>
        public bool IsMissionComplete
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_IsMissionComplete;
            }
            set
            {
                this.m_IsMissionComplete = value;
            }
        }
        
        public bool IsUseFlyPath
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_IsUseFlyPath;
            }
            set
            {
                this.m_IsUseFlyPath = value;
            }
        }
        
        public int SubId
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_SubId;
            }
            set
            {
                this.m_SubId = value;
            }
        }
        
        public int ChapterStringID
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_ChapterStringID;
            }
            set
            {
                this.m_ChapterStringID = value;
            }
        }
        
        public int AccepteNpcSceneID
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_AccepteNpcSceneID;
            }
            set
            {
                this.m_AccepteNpcSceneID = value;
            }
        }
        
        public int TargetNpcSceneID
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_TargetNpcSceneID;
            }
            set
            {
                this.m_TargetNpcSceneID = value;
            }
        }
        
        public int CompleteNpcSceneID
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_CompleteNpcSceneID;
            }
            set
            {
                this.m_CompleteNpcSceneID = value;
            }
        }
        
        public int FailedID
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_FailedID;
            }
            set
            {
                this.m_FailedID = value;
            }
        }
        
        public bool IsUseMount
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_IsUseMount;
            }
            set
            {
                this.m_IsUseMount = value;
            }
        }
        
        public int EventIdOnCollection
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_EventIdOnCollection;
            }
            set
            {
                this.m_EventIdOnCollection = value;
            }
        }
        
        public bool IsTeamSync
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_IsTeamSync;
            }
            set
            {
                this.m_IsTeamSync = value;
            }
        }
        
        public int SyncId
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_SyncId;
            }
            set
            {
                this.m_SyncId = value;
            }
        }
        
        public int ActivityID
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_ActivityID;
            }
            set
            {
                this.m_ActivityID = value;
            }
        }
        
        public int CopySceneStoryID
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_CopySceneStoryID;
            }
            set
            {
                this.m_CopySceneStoryID = value;
            }
        }
        
        public bool IsReturnLua
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_IsReturnLua;
            }
            set
            {
                this.m_IsReturnLua = value;
            }
        }
        
        public int ExpBonusID
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_ExpBonusID;
            }
            set
            {
                this.m_ExpBonusID = value;
            }
        }
        
        public int GoldBonusID
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_GoldBonusID;
            }
            set
            {
                this.m_GoldBonusID = value;
            }
        }
        
        public int MidMissionStoryID
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_MidMissionStoryID;
            }
            set
            {
                this.m_MidMissionStoryID = value;
            }
        }
        
        public int ChapterNameStringID
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_ChapterNameStringID;
            }
            set
            {
                this.m_ChapterNameStringID = value;
            }
        }
        
        /// <summary>
        /// Column 44.
        /// </summary>
        public float TargetNpcPosX
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_TargetNpcPosX;
            }
            set
            {
                this.m_TargetNpcPosX = value;
            }
        }
        
        /// <summary>
        /// Column 45; the Z cell sits before Y in the row.
        /// </summary>
        public float TargetNpcPosZ
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_TargetNpcPosZ;
            }
            set
            {
                this.m_TargetNpcPosZ = value;
            }
        }
        
        public float TargetNpcPosY
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_TargetNpcPosY;
            }
            set
            {
                this.m_TargetNpcPosY = value;
            }
        }
        
        public float TargetFace
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_TargetFace;
            }
            set
            {
                this.m_TargetFace = value;
            }
        }
        
        public float AccepteNpcPosX
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_AccepteNpcPosX;
            }
            set
            {
                this.m_AccepteNpcPosX = value;
            }
        }
        
        public float AccepteNpcPosZ
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_AccepteNpcPosZ;
            }
            set
            {
                this.m_AccepteNpcPosZ = value;
            }
        }
        
        public float AccepteNpcPosY
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_AccepteNpcPosY;
            }
            set
            {
                this.m_AccepteNpcPosY = value;
            }
        }
        
        public float AccepteFace
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_AccepteFace;
            }
            set
            {
                this.m_AccepteFace = value;
            }
        }
        
        public float CompleteNpcPosX
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_CompleteNpcPosX;
            }
            set
            {
                this.m_CompleteNpcPosX = value;
            }
        }
        
        public float CompleteNpcPosZ
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_CompleteNpcPosZ;
            }
            set
            {
                this.m_CompleteNpcPosZ = value;
            }
        }
        
        public float CompleteNpcPosY
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_CompleteNpcPosY;
            }
            set
            {
                this.m_CompleteNpcPosY = value;
            }
        }
        
        public float CompleteFace
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_CompleteFace;
            }
            set
            {
                this.m_CompleteFace = value;
            }
        }
        
        public bool IsCanUseShoe
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_IsCanUseShoe;
            }
            set
            {
                this.m_IsCanUseShoe = value;
            }
        }
        
        public bool IsNeedTransmit
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_IsNeedTransmit;
            }
            set
            {
                this.m_IsNeedTransmit = value;
            }
        }
        
        public int TargetDataID
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_TargetDataID;
            }
            set
            {
                this.m_TargetDataID = value;
            }
        }
        
        public int OpenUIID
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_OpenUIID;
            }
            set
            {
                this.m_OpenUIID = value;
            }
        }
        
        public int UIParam
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_UIParam;
            }
            set
            {
                this.m_UIParam = value;
            }
        }
        
        public int CharSouId
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_CharSouId;
            }
            set
            {
                this.m_CharSouId = value;
            }
        }
        
        /// <summary>
        /// Column 62.
        /// </summary>
        public int TriggerTIme
        {
            get
            {
              if((this.mIsInit == false))
              {
                this.Init();
              }
              return this.m_TriggerTIme;
            }
            set
            {
              this.m_TriggerTIme = value;
            }
        }
        
        /// <summary>
        /// Takes one raw row. In eager mode it parses all 63 columns here. In delay mode it parses
        /// only column 0 and leaves the rest for Init.
        /// </summary>
        public void Load(string dataRow)
        {
            // Checked on every call, so the mode in effect when Load runs decides whether this
            // instance parses now or later.
            if(DataProvider.IsDelayLoad)
            {
                // The kept row is what Init later splits. The eager path below never assigns
                // dataRow.
                this.dataRow = dataRow;
                // The key is the text before the first tab. For example, "1001\t5\t..." gives
                // IndexOf 4, Substring(0, 4) = "1001" and Id 1001. A row with no tab makes IndexOf
                // return -1, and Substring then throws ArgumentOutOfRangeException.
                this.m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                // Returns without setting mIsInit, so the first lazy getter will call Init.
                return;
            }
            // Splitting on tab keeps empty cells. For example, "7\t\t3" gives three elements, the
            // middle one empty, and int.Parse then throws on that blank cell.
            string[] strArray = dataRow.Split(new char[] {
                        '\t'});
            // int.Parse throws FormatException on non-numeric text and OverflowException on values
            // outside the Int32 range. Either one aborts Load before mIsInit is set.
            this.m_Id = int.Parse(strArray[0]);
            this.m_LimitID = int.Parse(strArray[1]);
            this.m_BonusID = int.Parse(strArray[2]);
            this.m_MissionType = int.Parse(strArray[3]);
            this.m_LogicType = int.Parse(strArray[4]);
            this.m_LogicID = int.Parse(strArray[5]);
            this.m_ScriptID = int.Parse(strArray[6]);
            this.m_NextMissionID = int.Parse(strArray[7]);
            // ToUpper().Equals("TRUE") accepts any casing of "true" and maps every other value to
            // false rather than throwing.
            this.m_IsAutoAptMission = strArray[8].ToUpper().Equals("TRUE");
            this.m_AcceptDataID = int.Parse(strArray[9]);
            this.m_CompleteDataID = int.Parse(strArray[10]);
            // Column 11, read directly after column 10, although the list field is declared
            // between them.
            this.m_ExpireType = int.Parse(strArray[11]);
            this.m_ExpireTime = int.Parse(strArray[12]);
            this.m_NextBranchMissionID = int.Parse(strArray[13]);
            this.m_IsAutoComplete = strArray[14].ToUpper().Equals("TRUE");
            this.m_IsCanAbandon = strArray[15].ToUpper().Equals("TRUE");
            // Columns 16 to 22 are consecutive integers.
            this.m_PreMissionStoryID = int.Parse(strArray[16]);
            this.m_BeforeMissionStoryID = int.Parse(strArray[17]);
            this.m_StoryMovId = int.Parse(strArray[18]);
            this.m_DimChangeOnAccept = int.Parse(strArray[19]);
            this.m_BianShenId = int.Parse(strArray[20]);
            this.m_DelayAffterCommit = int.Parse(strArray[21]);
            this.m_EventIdOnAccept = int.Parse(strArray[22]);
            this.m_IsMissionComplete = strArray[23].ToUpper().Equals("TRUE");
            this.m_IsUseFlyPath = strArray[24].ToUpper().Equals("TRUE");
            this.m_SubId = int.Parse(strArray[25]);
            this.m_ChapterStringID = int.Parse(strArray[26]);
            this.m_AccepteNpcSceneID = int.Parse(strArray[27]);
            this.m_TargetNpcSceneID = int.Parse(strArray[28]);
            this.m_CompleteNpcSceneID = int.Parse(strArray[29]);
            this.m_FailedID = int.Parse(strArray[30]);
            this.m_IsUseMount = strArray[31].ToUpper().Equals("TRUE");
            this.m_EventIdOnCollection = int.Parse(strArray[32]);
            this.m_IsTeamSync = strArray[33].ToUpper().Equals("TRUE");
            this.m_SyncId = int.Parse(strArray[34]);
            this.m_ActivityID = int.Parse(strArray[35]);
            this.m_CopySceneStoryID = int.Parse(strArray[36]);
            // Appends rather than assigns. Calling Load a second time on the same instance would
            // leave four entries.
            this.m_PassMissionCostList.Add(int.Parse(strArray[37]));
            // Column 38 becomes the second entry, index 1.
            this.m_PassMissionCostList.Add(int.Parse(strArray[38]));
            // Column 39 resumes the scalar fields after the two list cells.
            this.m_IsReturnLua = strArray[39].ToUpper().Equals("TRUE");
            this.m_ExpBonusID = int.Parse(strArray[40]);
            this.m_GoldBonusID = int.Parse(strArray[41]);
            this.m_MidMissionStoryID = int.Parse(strArray[42]);
            // Column 43, the last integer before the float block.
            this.m_ChapterNameStringID = int.Parse(strArray[43]);
            // Floats are parsed with the invariant culture, so "1.5" reads as 1.5 under any locale.
            this.m_TargetNpcPosX = float.Parse(strArray[44], CultureInfo.InvariantCulture);
            // Column 45 is stored as Z, and Y follows in column 46.
            this.m_TargetNpcPosZ = float.Parse(strArray[45], CultureInfo.InvariantCulture);
            this.m_TargetNpcPosY = float.Parse(strArray[46], CultureInfo.InvariantCulture);
            this.m_TargetFace = float.Parse(strArray[47], CultureInfo.InvariantCulture);
            this.m_AccepteNpcPosX = float.Parse(strArray[48], CultureInfo.InvariantCulture);
            this.m_AccepteNpcPosZ = float.Parse(strArray[49], CultureInfo.InvariantCulture);
            this.m_AccepteNpcPosY = float.Parse(strArray[50], CultureInfo.InvariantCulture);
            this.m_AccepteFace = float.Parse(strArray[51], CultureInfo.InvariantCulture);
            this.m_CompleteNpcPosX = float.Parse(strArray[52], CultureInfo.InvariantCulture);
            this.m_CompleteNpcPosZ = float.Parse(strArray[53], CultureInfo.InvariantCulture);
            this.m_CompleteNpcPosY = float.Parse(strArray[54], CultureInfo.InvariantCulture);
            this.m_CompleteFace = float.Parse(strArray[55], CultureInfo.InvariantCulture);
            // Columns 56 and 57 are flags read with the case-insensitive TRUE test.
            this.m_IsCanUseShoe = strArray[56].ToUpper().Equals("TRUE");
            this.m_IsNeedTransmit = strArray[57].ToUpper().Equals("TRUE");
            this.m_TargetDataID = int.Parse(strArray[58]);
            this.m_OpenUIID = int.Parse(strArray[59]);
            this.m_UIParam = int.Parse(strArray[60]);
            this.m_CharSouId = int.Parse(strArray[61]);
            // Column 62, the highest index read. A 62-column row throws here, after all earlier
            // fields are already assigned.
            this.m_TriggerTIme = int.Parse(strArray[62]);
            // Marks the eager parse as complete, so getters never call Init for this instance.
            this.mIsInit = true;
        }
        // 在某些数据中 如果你仅仅只需要ID一列，请使用此接口( 此接口不需要初始化解析)
        public int GetId()
        {
            // Returns the column-0 value that Load set in either mode. Before Load it is 0.
            return this.Id;
        }
        
        /// <summary>
        /// Holds the raw row between a delay-mode Load and Init. Init clears it.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// Fills every field except m_Id, which Load already set, using the same column indexes as
        /// Load's eager branch. Any change to the column layout must be made in both places.
        /// </summary>
        private void Init()
        {
            // Splits the row kept by Load. Index 0 is not read again here.
            string[] strArray = dataRow.Split(new char[] {
                        '\t'});
            // The same int.Parse exceptions as in Load apply. An exception here propagates out of
            // whichever getter triggered Init.
            this.m_LimitID = int.Parse(strArray[1]);
            this.m_BonusID = int.Parse(strArray[2]);
            this.m_MissionType = int.Parse(strArray[3]);
            this.m_LogicType = int.Parse(strArray[4]);
            this.m_LogicID = int.Parse(strArray[5]);
            this.m_ScriptID = int.Parse(strArray[6]);
            this.m_NextMissionID = int.Parse(strArray[7]);
            this.m_IsAutoAptMission = strArray[8].ToUpper().Equals("TRUE");
            this.m_AcceptDataID = int.Parse(strArray[9]);
            this.m_CompleteDataID = int.Parse(strArray[10]);
            this.m_ExpireType = int.Parse(strArray[11]);
            this.m_ExpireTime = int.Parse(strArray[12]);
            this.m_NextBranchMissionID = int.Parse(strArray[13]);
            this.m_IsAutoComplete = strArray[14].ToUpper().Equals("TRUE");
            this.m_IsCanAbandon = strArray[15].ToUpper().Equals("TRUE");
            this.m_PreMissionStoryID = int.Parse(strArray[16]);
            this.m_BeforeMissionStoryID = int.Parse(strArray[17]);
            this.m_StoryMovId = int.Parse(strArray[18]);
            this.m_DimChangeOnAccept = int.Parse(strArray[19]);
            this.m_BianShenId = int.Parse(strArray[20]);
            this.m_DelayAffterCommit = int.Parse(strArray[21]);
            this.m_EventIdOnAccept = int.Parse(strArray[22]);
            this.m_IsMissionComplete = strArray[23].ToUpper().Equals("TRUE");
            this.m_IsUseFlyPath = strArray[24].ToUpper().Equals("TRUE");
            this.m_SubId = int.Parse(strArray[25]);
            this.m_ChapterStringID = int.Parse(strArray[26]);
            this.m_AccepteNpcSceneID = int.Parse(strArray[27]);
            this.m_TargetNpcSceneID = int.Parse(strArray[28]);
            this.m_CompleteNpcSceneID = int.Parse(strArray[29]);
            this.m_FailedID = int.Parse(strArray[30]);
            this.m_IsUseMount = strArray[31].ToUpper().Equals("TRUE");
            this.m_EventIdOnCollection = int.Parse(strArray[32]);
            this.m_IsTeamSync = strArray[33].ToUpper().Equals("TRUE");
            this.m_SyncId = int.Parse(strArray[34]);
            this.m_ActivityID = int.Parse(strArray[35]);
            this.m_CopySceneStoryID = int.Parse(strArray[36]);
            // Appends columns 37 and 38 to whatever list m_PassMissionCostList currently refers
            // to.
            this.m_PassMissionCostList.Add(int.Parse(strArray[37]));
            this.m_PassMissionCostList.Add(int.Parse(strArray[38]));
            this.m_IsReturnLua = strArray[39].ToUpper().Equals("TRUE");
            this.m_ExpBonusID = int.Parse(strArray[40]);
            this.m_GoldBonusID = int.Parse(strArray[41]);
            this.m_MidMissionStoryID = int.Parse(strArray[42]);
            this.m_ChapterNameStringID = int.Parse(strArray[43]);
            // The float block repeats Load's order: target, accept, complete, each as X, Z, Y,
            // then facing.
            this.m_TargetNpcPosX = float.Parse(strArray[44], CultureInfo.InvariantCulture);
            this.m_TargetNpcPosZ = float.Parse(strArray[45], CultureInfo.InvariantCulture);
            this.m_TargetNpcPosY = float.Parse(strArray[46], CultureInfo.InvariantCulture);
            this.m_TargetFace = float.Parse(strArray[47], CultureInfo.InvariantCulture);
            this.m_AccepteNpcPosX = float.Parse(strArray[48], CultureInfo.InvariantCulture);
            this.m_AccepteNpcPosZ = float.Parse(strArray[49], CultureInfo.InvariantCulture);
            this.m_AccepteNpcPosY = float.Parse(strArray[50], CultureInfo.InvariantCulture);
            this.m_AccepteFace = float.Parse(strArray[51], CultureInfo.InvariantCulture);
            this.m_CompleteNpcPosX = float.Parse(strArray[52], CultureInfo.InvariantCulture);
            this.m_CompleteNpcPosZ = float.Parse(strArray[53], CultureInfo.InvariantCulture);
            this.m_CompleteNpcPosY = float.Parse(strArray[54], CultureInfo.InvariantCulture);
            this.m_CompleteFace = float.Parse(strArray[55], CultureInfo.InvariantCulture);
            this.m_IsCanUseShoe = strArray[56].ToUpper().Equals("TRUE");
            this.m_IsNeedTransmit = strArray[57].ToUpper().Equals("TRUE");
            this.m_TargetDataID = int.Parse(strArray[58]);
            this.m_OpenUIID = int.Parse(strArray[59]);
            this.m_UIParam = int.Parse(strArray[60]);
            this.m_CharSouId = int.Parse(strArray[61]);
            // Column 62, the last parse. A short row fails here or earlier, before the flag is
            // set.
            this.m_TriggerTIme = int.Parse(strArray[62]);
            // Set only after every field is assigned, so a throw anywhere above leaves the
            // instance unmarked and retried on the next read.
            this.mIsInit = true;
            // Cleared only after a successful parse. A failed Init keeps the row available for a
            // retry.
            this.dataRow = string.Empty;
        }
    }
}
