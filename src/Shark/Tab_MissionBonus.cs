/*
 * Holds one tab-separated row of a mission reward table. Load always parses column 0 into m_Id.
 * When DataProvider.IsDelayLoad is false, Load parses the remaining columns at once; otherwise it
 * keeps the row and the first getter other than Id calls Init. Item rewards are stored as parallel
 * lists, where entry i of an ID list pairs with entry i of the matching count list.
 */
using System;
using System.Collections.Generic;


namespace Shark { 
    /// <summary>
    /// A row needs at least 21 columns, indexes 0 to 20. Fewer columns throw
    /// IndexOutOfRangeException during the full parse.
    /// </summary>
    public class Tab_MissionBonus : IDataUnit
    {
        /// <summary>
        /// Column 0, parsed in both load modes, so the Id getter needs no lazy check.
        /// </summary>
        private int m_Id;
        
        /// <summary>
        /// Column 1, read with long.Parse, so values beyond the Int32 range are accepted.
        /// </summary>
        private long m_BindMoney;
        
        /// <summary>
        /// Column 2, also a long.
        /// </summary>
        private long m_Exp;
        
        /// <summary>
        /// Filled from columns 3, 5, 7 and 9, interleaved with the counts in MenPaiNumList from
        /// columns 4, 6, 8 and 10. Once parsed, both lists hold four entries at matching indexes.
        /// </summary>
        private System.Collections.Generic.List<int> m_MenPaiItemIDList = new System.Collections.Generic.List<int>();
        
        private System.Collections.Generic.List<int> m_MenPaiNumList = new System.Collections.Generic.List<int>();
        
        /// <summary>
        /// Filled from columns 11, 13 and 15, with the counts in ItemNumList from 12, 14 and 16,
        /// giving three aligned pairs.
        /// </summary>
        private System.Collections.Generic.List<int> m_ItemIDList = new System.Collections.Generic.List<int>();
        
        private System.Collections.Generic.List<int> m_ItemNumList = new System.Collections.Generic.List<int>();
        
        private int m_DoubleBonusCost;
        
        private int m_SectionProcess;
        
        private int m_ItemFlagIndex;
        
        /// <summary>
        /// Column 20, the last column read and a long.
        /// </summary>
        private long m_YuanShenExp;

        /// <summary>
        /// False until a full parse completes. Each getter other than Id checks it before returning
        /// a field.
        /// </summary>
        private bool mIsInit;
        
        /// <summary>
        /// No lazy check, because Load sets m_Id in both modes.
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
        
        public long BindMoney
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_BindMoney;
            }
            set
            {
                this.m_BindMoney = value;
            }
        }
        
        public long Exp
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_Exp;
            }
            set
            {
                this.m_Exp = value;
            }
        }
        
        /// <summary>
        /// Returns the live list, so changes made by a caller alter this row's stored rewards.
        /// </summary>
        public System.Collections.Generic.List<int> MenPaiItemIDList
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_MenPaiItemIDList;
            }
            // Replacing a list before a lazy read does not stop Init, which then appends its four
            // parsed values to the new list.
            set
            {
                this.m_MenPaiItemIDList = value;
            }
        }
        
        public System.Collections.Generic.List<int> MenPaiNumList
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_MenPaiNumList;
            }
            set
            {
                this.m_MenPaiNumList = value;
            }
        }
        
        public System.Collections.Generic.List<int> ItemIDList
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_ItemIDList;
            }
            set
            {
                this.m_ItemIDList = value;
            }
        }
        
        public System.Collections.Generic.List<int> ItemNumList
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_ItemNumList;
            }
            set
            {
                this.m_ItemNumList = value;
            }
        }
        
        public int DoubleBonusCost
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_DoubleBonusCost;
            }
            set
            {
                this.m_DoubleBonusCost = value;
            }
        }
        
        public int SectionProcess
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_SectionProcess;
            }
            set
            {
                this.m_SectionProcess = value;
            }
        }
        
        public int ItemFlagIndex
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_ItemFlagIndex;
            }
            set
            {
                this.m_ItemFlagIndex = value;
            }
        }
        
        public long YuanShenExp
        {
            get
            {
                if((this.mIsInit == false))
                {
                    this.Init();
                }
                return this.m_YuanShenExp;
            }
            set
            {
                this.m_YuanShenExp = value;
            }
        }
        
        /// <summary>
        /// Parses one row eagerly, or stores it for Init, depending on DataProvider.IsDelayLoad at
        /// the time of the call.
        /// </summary>
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The text before the first tab becomes the Id. A row with no tab makes Substring
                // throw ArgumentOutOfRangeException.
                this.m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            string[] strArray = dataRow.Split(new char[] {
                        '\t'});
            this.m_Id = int.Parse(strArray[0]);
            this.m_BindMoney = long.Parse(strArray[1]);
            this.m_Exp = long.Parse(strArray[2]);
            // Pairs are read ID first, then count. For example, columns 3 to 10 reading
            // 201,1,202,2,203,1,204,3 give IDs [201,202,203,204] and counts [1,2,1,3].
            this.m_MenPaiItemIDList.Add(int.Parse(strArray[3]));
            this.m_MenPaiNumList.Add(int.Parse(strArray[4]));
            this.m_MenPaiItemIDList.Add(int.Parse(strArray[5]));
            this.m_MenPaiNumList.Add(int.Parse(strArray[6]));
            this.m_MenPaiItemIDList.Add(int.Parse(strArray[7]));
            this.m_MenPaiNumList.Add(int.Parse(strArray[8]));
            this.m_MenPaiItemIDList.Add(int.Parse(strArray[9]));
            this.m_MenPaiNumList.Add(int.Parse(strArray[10]));
            // The ordinary item pairs start at column 11, right after the last MenPai pair.
            this.m_ItemIDList.Add(int.Parse(strArray[11]));
            this.m_ItemNumList.Add(int.Parse(strArray[12]));
            this.m_ItemIDList.Add(int.Parse(strArray[13]));
            this.m_ItemNumList.Add(int.Parse(strArray[14]));
            this.m_ItemIDList.Add(int.Parse(strArray[15]));
            this.m_ItemNumList.Add(int.Parse(strArray[16]));
            this.m_DoubleBonusCost = int.Parse(strArray[17]);
            this.m_SectionProcess = int.Parse(strArray[18]);
            this.m_ItemFlagIndex = int.Parse(strArray[19]);
            this.m_YuanShenExp = long.Parse(strArray[20]);
            // Marks the eager parse as done, so getters skip Init.
            this.mIsInit = true;
        }
        // 在某些数据中 如果你仅仅只需要ID一列，请使用此接口( 此接口不需要初始化解析)
        public int GetId()
        {
            // Returns column 0 as set by Load, without forcing the full parse.
            return this.Id;
        }
        
        /// <summary>
        /// Raw row kept by delay-mode Load and cleared once Init succeeds.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// Mirrors Load's eager branch for columns 1 to 20. It appends to the four lists in the
        /// same interleaved order, so both parse paths must change together.
        /// </summary>
        private void Init()
        {
            string[] strArray = dataRow.Split(new char[] {
                        '\t'});
            this.m_BindMoney = long.Parse(strArray[1]);
            this.m_Exp = long.Parse(strArray[2]);
            this.m_MenPaiItemIDList.Add(int.Parse(strArray[3]));
            this.m_MenPaiNumList.Add(int.Parse(strArray[4]));
            this.m_MenPaiItemIDList.Add(int.Parse(strArray[5]));
            this.m_MenPaiNumList.Add(int.Parse(strArray[6]));
            this.m_MenPaiItemIDList.Add(int.Parse(strArray[7]));
            this.m_MenPaiNumList.Add(int.Parse(strArray[8]));
            this.m_MenPaiItemIDList.Add(int.Parse(strArray[9]));
            this.m_MenPaiNumList.Add(int.Parse(strArray[10]));
            this.m_ItemIDList.Add(int.Parse(strArray[11]));
            this.m_ItemNumList.Add(int.Parse(strArray[12]));
            this.m_ItemIDList.Add(int.Parse(strArray[13]));
            this.m_ItemNumList.Add(int.Parse(strArray[14]));
            this.m_ItemIDList.Add(int.Parse(strArray[15]));
            this.m_ItemNumList.Add(int.Parse(strArray[16]));
            this.m_DoubleBonusCost = int.Parse(strArray[17]);
            this.m_SectionProcess = int.Parse(strArray[18]);
            this.m_ItemFlagIndex = int.Parse(strArray[19]);
            this.m_YuanShenExp = long.Parse(strArray[20]);
            // Set only after every column parses, so a parse exception leaves the instance ready
            // to retry.
            this.mIsInit = true;
            this.dataRow = string.Empty;
        }
    }
}
