/*
 * Holds one nine-column, tab-separated row of a collection table, keyed by Index rather than Id.
 * Load always parses column 0 into m_Index. In eager mode it parses the other eight columns at
 * once; in delay mode it keeps the row, and the first getter other than Index runs Init.
 */
using System;


namespace Shark { 
    /// <summary>
    /// A row needs at least 9 columns, indexes 0 to 8. Columns past 8 are ignored.
    /// </summary>
    public class Tab_MissionCollectItem : IDataUnit
    {
        /// <summary>
        /// Column 0, the key returned by GetId and parsed in both load modes.
        /// </summary>
        private int m_Index;
        
        /// <summary>
        /// Column 1. This field and the fields below it stay at their defaults until a full parse
        /// runs.
        /// </summary>
        private int m_SceneId;
        
        private int m_GroupPointID;
        
        private int m_GroupPointCount;
        
        private int m_RandomPosID;
        
        private int m_MonsterID;
        
        private int m_ItemID;
        
        /// <summary>
        /// Column 7. It is true only for TRUE in any letter case; any other text gives false.
        /// </summary>
        private bool m_IsTeamCollect;
        
        /// <summary>
        /// Column 8, the highest index read.
        /// </summary>
        private int m_SkillId;

        private bool mIsInit;
        
        /// <summary>
        /// No lazy check, because Load always sets m_Index.
        /// </summary>
        public int Index
        {
            get
            {
                return this.m_Index;
            }
            set
            {
                this.m_Index = value;
            }
        }
        
        public int SceneId
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_SceneId;
            }
            // Setters leave mIsInit false. Under delay load, a value set here is overwritten when
            // the first lazy getter runs Init.
            set
            {
                this.m_SceneId = value;
            }
        }
        
        public int GroupPointID
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_GroupPointID;
            }
            set
            {
                this.m_GroupPointID = value;
            }
        }
        
        public int GroupPointCount
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_GroupPointCount;
            }
            set
            {
                this.m_GroupPointCount = value;
            }
        }
        
        public int RandomPosID
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_RandomPosID;
            }
            set
            {
                this.m_RandomPosID = value;
            }
        }
        
        public int MonsterID
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_MonsterID;
            }
            set
            {
                this.m_MonsterID = value;
            }
        }
        
        public int ItemID
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_ItemID;
            }
            set
            {
                this.m_ItemID = value;
            }
        }
        
        public bool IsTeamCollect
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_IsTeamCollect;
            }
            set
            {
                this.m_IsTeamCollect = value;
            }
        }
        
        public int SkillId
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_SkillId;
            }
            set
            {
                this.m_SkillId = value;
            }
        }
        
        /// <summary>
        /// Reads the key immediately and parses the rest now or later, depending on
        /// DataProvider.IsDelayLoad.
        /// </summary>
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // For example, "12\t3\t..." gives IndexOf 2, Substring(0, 2) = "12" and Index 12.
                // Without a tab, Substring throws.
                this.m_Index = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            string[] strArray = dataRow.Split(new char[] {
                        '\t'});
            this.m_Index = int.Parse(strArray[0]);
            this.m_SceneId = int.Parse(strArray[1]);
            this.m_GroupPointID = int.Parse(strArray[2]);
            this.m_GroupPointCount = int.Parse(strArray[3]);
            this.m_RandomPosID = int.Parse(strArray[4]);
            this.m_MonsterID = int.Parse(strArray[5]);
            this.m_ItemID = int.Parse(strArray[6]);
            // ToUpper().Equals("TRUE") never throws on odd text; it maps it to false.
            this.m_IsTeamCollect = strArray[7].ToUpper().Equals("TRUE");
            this.m_SkillId = int.Parse(strArray[8]);
            this.mIsInit = true;
        }
        // 在某些数据中 如果你仅仅只需要ID一列，请使用此接口( 此接口不需要初始化解析)
        public int GetId()
        {
            // The key for this table is Index, so GetId returns it without triggering Init.
            return this.Index;
        }
        
        private string dataRow = string.Empty;
        /// <summary>
        /// Parses columns 1 to 8 from the kept row with the same indexes as Load's eager branch.
        /// </summary>
        private void Init()
        {
            string[] strArray = dataRow.Split(new char[] {
                        '\t'});
            this.m_SceneId = int.Parse(strArray[1]);
            this.m_GroupPointID = int.Parse(strArray[2]);
            this.m_GroupPointCount = int.Parse(strArray[3]);
            this.m_RandomPosID = int.Parse(strArray[4]);
            this.m_MonsterID = int.Parse(strArray[5]);
            this.m_ItemID = int.Parse(strArray[6]);
            this.m_IsTeamCollect = strArray[7].ToUpper().Equals("TRUE");
            this.m_SkillId = int.Parse(strArray[8]);
            // Set after all eight parses succeed, so a failure leaves the row available for a
            // retry.
            this.mIsInit = true;
            // Drops the raw row once its values live in the typed fields.
            this.dataRow = string.Empty;
        }
    }
}
