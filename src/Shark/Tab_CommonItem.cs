/*
 * Turns one tab-separated row of an item table into a record with typed fields: text columns are
 * kept as they are, number columns go through Int32.Parse, and flag columns become true only when
 * the cell reads "TRUE" in any letter case. Load works in one of two modes, chosen by
 * DataProvider.IsDelayLoad. In the eager mode it parses all 61 columns at once. In the delayed
 * mode it parses only the Id, keeps the raw row in dataRow, and every other property getter calls
 * Init the first time it is read, which parses the rest and then drops the row.
 * Tab_CommonItemProvider only fixes the type argument of DataInstance for this record.
 */
using System;

namespace Shark
{
    /// <summary>
    /// One instance holds one table row, and each backing field matches one column in a fixed
    /// position. Load must run before any property other than Id is read, because Init parses
    /// whatever dataRow holds at that moment.
    /// </summary>
    public class Tab_CommonItem : IDataUnit
    {
        /// <summary>
        /// This is the only column filled in both load modes, so it is the one value that can be
        /// read without the full parse ever running.
        /// </summary>
        private int m_Id;
        private string m_Name;
        private string m_TipsType;
        private string m_Icon;
        private string m_Tips;
        private int m_ClassID;
        private int m_SubClassID;
        private int m_Quality;
        private int m_LogType;
        private int m_MinLevelRequire;
        private int m_MaxLevelRequire;
        private int m_MinAdvRequire;
        private int m_MaxAdvRequire;
        private int m_UseLogicId;
        private int m_UseParam;
        private int m_UseParamSec;
        private int m_UseLimitType;
        private int m_LimitMDId;
        private int m_UseLimitNum;
        private int m_CooldownId;
        private int m_BindType;
        private int m_SellPrice;
        private int m_SellMoneyType;
        private int m_MaxStackSize;
        private int m_MenPaiRequire;
        private int m_SortId;
        private int m_CompoundId;
        private int m_MaxStorageCount;
        private int m_ExistTime;
        /// <summary>
        /// Flag fields such as this one come from cells compared with "TRUE" after ToUpper, so
        /// "true", "True" and "TRUE" give true, while "1", "yes" or an empty cell give false.
        /// </summary>
        private bool m_CanThrow;
        private int m_SystemRemind;
        private int m_DecomposeId;
        private bool m_IsCanBatchUse;
        private bool m_IsCanMultipleUse;
        /// <summary>
        /// Text fields such as this one keep the cell's text exactly as it is; an empty cell gives
        /// an empty string, not null.
        /// </summary>
        private string m_DropModle;
        private bool m_CanShow;
        private bool m_CanCompound;
        private bool m_IsDestory;
        private bool m_CanGift;
        private bool m_IsRareItem;
        private bool m_IsAuctionItem;
        private int m_ShopTypeID;
        private int m_ShopBaseID;
        private bool m_IsUseOnGet;
        private int m_GetPathID;
        private int m_IconAtlasName;
        private int m_DiamondDecomposeId;
        private bool m_IsQuickUse;
        private bool m_CanWarehouse;
        private int m_ItemButtonID;
        private int m_UseLimitNumTotal;
        private int m_TipEquipDataList;
        private int m_TipItemBtnListType;
        private bool m_bNumConvert;
        private string m_NamePrefix;
        private int m_MinYuanShenLevel;
        private int m_XuanJiChangeJobLimit;
        private int m_XuanJiLevelLimit;
        private string m_ItemSSR;
        private bool m_SendLicense;
        private int m_Money;
        /// <summary>
        /// This stays false from the start until Load finishes an eager parse or Init completes.
        /// Each getter except Id's tests it before returning a field.
        /// </summary>
        private bool mIsInit;
        
        /// <summary>
        /// Unlike every other property, this getter does not test mIsInit. Reading Id, or calling
        /// GetId, never starts the deferred parse.
        /// </summary>
        public int Id
        {
            get{ return m_Id;}
            set{ m_Id = value;}
        }
        public string Name
        {
            // The lazy read works the same way in every getter below: the first read of any of
            // these properties parses all remaining columns at once, not just this one. Every
            // later read returns the stored field with no parsing.
            get{ if(!mIsInit){ Init();} return m_Name;}
            // Setters write the field but leave mIsInit alone. In delayed mode, a value set before
            // the first getter read is overwritten by the row's own value when Init runs.
            set{ m_Name = value;}
        }
        public string TipsType
        {
            get{ if(!mIsInit){ Init();} return m_TipsType;}
            set{ m_TipsType = value;}
        }
        public string Icon
        {
            get{ if(!mIsInit){ Init();} return m_Icon;}
            set{ m_Icon = value;}
        }
        public string Tips
        {
            get{ if(!mIsInit){ Init();} return m_Tips;}
            set{ m_Tips = value;}
        }
        public int ClassID
        {
            get{ if(!mIsInit){ Init();} return m_ClassID;}
            set{ m_ClassID = value;}
        }
        public int SubClassID
        {
            get{ if(!mIsInit){ Init();} return m_SubClassID;}
            set{ m_SubClassID = value;}
        }
        public int Quality
        {
            get{ if(!mIsInit){ Init();} return m_Quality;}
            set{ m_Quality = value;}
        }
        public int LogType
        {
            get{ if(!mIsInit){ Init();} return m_LogType;}
            set{ m_LogType = value;}
        }
        public int MinLevelRequire
        {
            get{ if(!mIsInit){ Init();} return m_MinLevelRequire;}
            set{ m_MinLevelRequire = value;}
        }
        public int MaxLevelRequire
        {
            get{ if(!mIsInit){ Init();} return m_MaxLevelRequire;}
            set{ m_MaxLevelRequire = value;}
        }
        public int MinAdvRequire
        {
            get{ if(!mIsInit){ Init();} return m_MinAdvRequire;}
            set{ m_MinAdvRequire = value;}
        }
        public int MaxAdvRequire
        {
            get{ if(!mIsInit){ Init();} return m_MaxAdvRequire;}
            set{ m_MaxAdvRequire = value;}
        }
        public int UseLogicId
        {
            get{ if(!mIsInit){ Init();} return m_UseLogicId;}
            set{ m_UseLogicId = value;}
        }
        public int UseParam
        {
            get{ if(!mIsInit){ Init();} return m_UseParam;}
            set{ m_UseParam = value;}
        }
        public int UseParamSec
        {
            get{ if(!mIsInit){ Init();} return m_UseParamSec;}
            set{ m_UseParamSec = value;}
        }
        public int UseLimitType
        {
            get{ if(!mIsInit){ Init();} return m_UseLimitType;}
            set{ m_UseLimitType = value;}
        }
        public int LimitMDId
        {
            get{ if(!mIsInit){ Init();} return m_LimitMDId;}
            set{ m_LimitMDId = value;}
        }
        public int UseLimitNum
        {
            get{ if(!mIsInit){ Init();} return m_UseLimitNum;}
            set{ m_UseLimitNum = value;}
        }
        public int CooldownId
        {
            get{ if(!mIsInit){ Init();} return m_CooldownId;}
            set{ m_CooldownId = value;}
        }
        public int BindType
        {
            get{ if(!mIsInit){ Init();} return m_BindType;}
            set{ m_BindType = value;}
        }
        public int SellPrice
        {
            get{ if(!mIsInit){ Init();} return m_SellPrice;}
            set{ m_SellPrice = value;}
        }
        public int SellMoneyType
        {
            get{ if(!mIsInit){ Init();} return m_SellMoneyType;}
            set{ m_SellMoneyType = value;}
        }
        public int MaxStackSize
        {
            get{ if(!mIsInit){ Init();} return m_MaxStackSize;}
            set{ m_MaxStackSize = value;}
        }
        public int MenPaiRequire
        {
            get{ if(!mIsInit){ Init();} return m_MenPaiRequire;}
            set{ m_MenPaiRequire = value;}
        }
        public int SortId
        {
            get{ if(!mIsInit){ Init();} return m_SortId;}
            set{ m_SortId = value;}
        }
        public int CompoundId
        {
            get{ if(!mIsInit){ Init();} return m_CompoundId;}
            set{ m_CompoundId = value;}
        }
        public int MaxStorageCount
        {
            get{ if(!mIsInit){ Init();} return m_MaxStorageCount;}
            set{ m_MaxStorageCount = value;}
        }
        public int ExistTime
        {
            get{ if(!mIsInit){ Init();} return m_ExistTime;}
            set{ m_ExistTime = value;}
        }
        public bool CanThrow
        {
            // Example: a cell of "True" becomes "TRUE" after ToUpper and gives true; a cell of "1"
            // gives false.
            get{ if(!mIsInit){ Init();} return m_CanThrow;}
            set{ m_CanThrow = value;}
        }
        public int SystemRemind
        {
            get{ if(!mIsInit){ Init();} return m_SystemRemind;}
            set{ m_SystemRemind = value;}
        }
        public int DecomposeId
        {
            get{ if(!mIsInit){ Init();} return m_DecomposeId;}
            set{ m_DecomposeId = value;}
        }
        public bool IsCanBatchUse
        {
            get{ if(!mIsInit){ Init();} return m_IsCanBatchUse;}
            set{ m_IsCanBatchUse = value;}
        }
        public bool IsCanMultipleUse
        {
            get{ if(!mIsInit){ Init();} return m_IsCanMultipleUse;}
            set{ m_IsCanMultipleUse = value;}
        }
        public string DropModle
        {
            get{ if(!mIsInit){ Init();} return m_DropModle;}
            set{ m_DropModle = value;}
        }
        public bool CanShow
        {
            get{ if(!mIsInit){ Init();} return m_CanShow;}
            set{ m_CanShow = value;}
        }
        public bool CanCompound
        {
            get{ if(!mIsInit){ Init();} return m_CanCompound;}
            set{ m_CanCompound = value;}
        }
        public bool IsDestory
        {
            get{ if(!mIsInit){ Init();} return m_IsDestory;}
            set{ m_IsDestory = value;}
        }
        public bool CanGift
        {
            get{ if(!mIsInit){ Init();} return m_CanGift;}
            set{ m_CanGift = value;}
        }
        public bool IsRareItem
        {
            get{ if(!mIsInit){ Init();} return m_IsRareItem;}
            set{ m_IsRareItem = value;}
        }
        public bool IsAuctionItem
        {
            get{ if(!mIsInit){ Init();} return m_IsAuctionItem;}
            set{ m_IsAuctionItem = value;}
        }
        public int ShopTypeID
        {
            get{ if(!mIsInit){ Init();} return m_ShopTypeID;}
            set{ m_ShopTypeID = value;}
        }
        public int ShopBaseID
        {
            get{ if(!mIsInit){ Init();} return m_ShopBaseID;}
            set{ m_ShopBaseID = value;}
        }
        public bool IsUseOnGet
        {
            get{ if(!mIsInit){ Init();} return m_IsUseOnGet;}
            set{ m_IsUseOnGet = value;}
        }
        public int GetPathID
        {
            get{ if(!mIsInit){ Init();} return m_GetPathID;}
            set{ m_GetPathID = value;}
        }
        public int IconAtlasName
        {
            get{ if(!mIsInit){ Init();} return m_IconAtlasName;}
            set{ m_IconAtlasName = value;}
        }
        public int DiamondDecomposeId
        {
            get{ if(!mIsInit){ Init();} return m_DiamondDecomposeId;}
            set{ m_DiamondDecomposeId = value;}
        }
        public bool IsQuickUse
        {
            get{ if(!mIsInit){ Init();} return m_IsQuickUse;}
            set{ m_IsQuickUse = value;}
        }
        public bool CanWarehouse
        {
            get{ if(!mIsInit){ Init();} return m_CanWarehouse;}
            set{ m_CanWarehouse = value;}
        }
        public int ItemButtonID
        {
            get{ if(!mIsInit){ Init();} return m_ItemButtonID;}
            set{ m_ItemButtonID = value;}
        }
        public int UseLimitNumTotal
        {
            get{ if(!mIsInit){ Init();} return m_UseLimitNumTotal;}
            set{ m_UseLimitNumTotal = value;}
        }
        public int TipEquipDataList
        {
            get{ if(!mIsInit){ Init();} return m_TipEquipDataList;}
            set{ m_TipEquipDataList = value;}
        }
        public int TipItemBtnListType
        {
            get{ if(!mIsInit){ Init();} return m_TipItemBtnListType;}
            set{ m_TipItemBtnListType = value;}
        }
        public bool bNumConvert
        {
            get{ if(!mIsInit){ Init();} return m_bNumConvert;}
            set{ m_bNumConvert = value;}
        }
        public string NamePrefix
        {
            get{ if(!mIsInit){ Init();} return m_NamePrefix;}
            set{ m_NamePrefix = value;}
        }
        public int MinYuanShenLevel
        {
            get{ if(!mIsInit){ Init();} return m_MinYuanShenLevel;}
            set{ m_MinYuanShenLevel = value;}
        }
        public int XuanJiChangeJobLimit
        {
            get{ if(!mIsInit){ Init();} return m_XuanJiChangeJobLimit;}
            set{ m_XuanJiChangeJobLimit = value;}
        }
        public int XuanJiLevelLimit
        {
            get{ if(!mIsInit){ Init();} return m_XuanJiLevelLimit;}
            set{ m_XuanJiLevelLimit = value;}
        }
        public string ItemSSR
        {
            get{ if(!mIsInit){ Init();} return m_ItemSSR;}
            set{ m_ItemSSR = value;}
        }
        public bool SendLicense
        {
            get{ if(!mIsInit){ Init();} return m_SendLicense;}
            set{ m_SendLicense = value;}
        }
        public int Money
        {
            get{ if(!mIsInit){ Init();} return m_Money;}
            set{ m_Money = value;}
        }

        /// <summary>
        /// Takes one raw line of the table, with columns separated by tab characters and the Id in
        /// column 0. The caller is expected to call this once per record before reading any
        /// property.
        /// </summary>
        public void Load(string dataRow)
        {
            // In delayed mode, only the key is parsed now, and the full Split and parse cost is
            // paid on the first getter read instead.
            if(DataProvider.IsDelayLoad)
            {
                // The row is kept whole so Init can split it later, using the same column
                // positions as the eager branch below.
                this.dataRow = dataRow;
                // The Id is the text before the first tab. Example: the row "1001\tSword\t..."
                // gives 1001. A row with no tab makes IndexOf return -1, and Substring(0, -1)
                // throws ArgumentOutOfRangeException.
                this.m_Id = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            // Split with no options keeps empty entries, so an empty cell still takes its slot and
            // later columns keep their positions. The row needs at least 61 fields or param[60]
            // throws IndexOutOfRangeException; any extra trailing fields are ignored.
            var param = dataRow.Split('\t');
            // Int32.Parse throws FormatException on an empty or non-numeric cell, and
            // OverflowException when the value does not fit in an int. Either exception leaves
            // this record partly filled, with mIsInit still false.
            this.m_Id = Int32.Parse(param[0]);
            this.m_Name = param[1];
            this.m_TipsType = param[2];
            this.m_Icon = param[3];
            this.m_Tips = param[4];
            this.m_ClassID = Int32.Parse(param[5]);
            this.m_SubClassID = Int32.Parse(param[6]);
            this.m_Quality = Int32.Parse(param[7]);
            this.m_LogType = Int32.Parse(param[8]);
            this.m_MinLevelRequire = Int32.Parse(param[9]);
            this.m_MaxLevelRequire = Int32.Parse(param[10]);
            this.m_MinAdvRequire = Int32.Parse(param[11]);
            this.m_MaxAdvRequire = Int32.Parse(param[12]);
            this.m_UseLogicId = Int32.Parse(param[13]);
            this.m_UseParam = Int32.Parse(param[14]);
            this.m_UseParamSec = Int32.Parse(param[15]);
            this.m_UseLimitType = Int32.Parse(param[16]);
            this.m_LimitMDId = Int32.Parse(param[17]);
            this.m_UseLimitNum = Int32.Parse(param[18]);
            this.m_CooldownId = Int32.Parse(param[19]);
            this.m_BindType = Int32.Parse(param[20]);
            this.m_SellPrice = Int32.Parse(param[21]);
            this.m_SellMoneyType = Int32.Parse(param[22]);
            this.m_MaxStackSize = Int32.Parse(param[23]);
            this.m_MenPaiRequire = Int32.Parse(param[24]);
            this.m_SortId = Int32.Parse(param[25]);
            this.m_CompoundId = Int32.Parse(param[26]);
            this.m_MaxStorageCount = Int32.Parse(param[27]);
            this.m_ExistTime = Int32.Parse(param[28]);
            // Flags are parsed by matching text, not with bool.Parse, so a badly formed flag cell
            // gives false and never throws.
            this.m_CanThrow = param[29].ToUpper().Equals("TRUE");
            this.m_SystemRemind = Int32.Parse(param[30]);
            this.m_DecomposeId = Int32.Parse(param[31]);
            this.m_IsCanBatchUse = param[32].ToUpper().Equals("TRUE");
            this.m_IsCanMultipleUse = param[33].ToUpper().Equals("TRUE");
            this.m_DropModle = param[34];
            this.m_CanShow = param[35].ToUpper().Equals("TRUE");
            this.m_CanCompound = param[36].ToUpper().Equals("TRUE");
            this.m_IsDestory = param[37].ToUpper().Equals("TRUE");
            this.m_CanGift = param[38].ToUpper().Equals("TRUE");
            this.m_IsRareItem = param[39].ToUpper().Equals("TRUE");
            this.m_IsAuctionItem = param[40].ToUpper().Equals("TRUE");
            this.m_ShopTypeID = Int32.Parse(param[41]);
            this.m_ShopBaseID = Int32.Parse(param[42]);
            this.m_IsUseOnGet = param[43].ToUpper().Equals("TRUE");
            this.m_GetPathID = Int32.Parse(param[44]);
            this.m_IconAtlasName = Int32.Parse(param[45]);
            this.m_DiamondDecomposeId = Int32.Parse(param[46]);
            this.m_IsQuickUse = param[47].ToUpper().Equals("TRUE");
            this.m_CanWarehouse = param[48].ToUpper().Equals("TRUE");
            this.m_ItemButtonID = Int32.Parse(param[49]);
            this.m_UseLimitNumTotal = Int32.Parse(param[50]);
            this.m_TipEquipDataList = Int32.Parse(param[51]);
            this.m_TipItemBtnListType = Int32.Parse(param[52]);
            this.m_bNumConvert = param[53].ToUpper().Equals("TRUE");
            this.m_NamePrefix = param[54];
            this.m_MinYuanShenLevel = Int32.Parse(param[55]);
            this.m_XuanJiChangeJobLimit = Int32.Parse(param[56]);
            this.m_XuanJiLevelLimit = Int32.Parse(param[57]);
            this.m_ItemSSR = param[58];
            this.m_SendLicense = param[59].ToUpper().Equals("TRUE");
            this.m_Money = Int32.Parse(param[60]);
            // Set only after all 61 columns are parsed, so that no getter calls Init on a record
            // that eager loading has already filled. In this branch dataRow stays empty.
            mIsInit = true;
        }

        /// <summary>
        /// Returns the Id through the property, which skips the mIsInit check. Calling this never
        /// triggers the deferred parse.
        /// </summary>
        public int GetId()
        {
            return Id;
        }
        
        /// <summary>
        /// Runs the second half of delayed loading. It repeats the eager branch of Load for columns
        /// 1 to 60, with the same index for each field, so a column added or moved must change in
        /// both places. Column 0 is skipped because Load already parsed the Id. If no row was
        /// stored, dataRow is empty, Split returns a single empty entry, and param[1] throws
        /// IndexOutOfRangeException.
        /// </summary>
        private void Init()
        {
            // This splits the row saved by the delayed branch of Load. The same rules apply: empty
            // cells keep their slots, and fewer than 61 fields throws.
            var param = dataRow.Split('\t');
            this.m_Name = param[1];
            this.m_TipsType = param[2];
            this.m_Icon = param[3];
            this.m_Tips = param[4];
            // A parse failure here leaves mIsInit false and dataRow unchanged. The next getter
            // read then starts the whole parse again and reassigns every field it already set.
            this.m_ClassID = Int32.Parse(param[5]);
            this.m_SubClassID = Int32.Parse(param[6]);
            this.m_Quality = Int32.Parse(param[7]);
            this.m_LogType = Int32.Parse(param[8]);
            this.m_MinLevelRequire = Int32.Parse(param[9]);
            this.m_MaxLevelRequire = Int32.Parse(param[10]);
            this.m_MinAdvRequire = Int32.Parse(param[11]);
            this.m_MaxAdvRequire = Int32.Parse(param[12]);
            this.m_UseLogicId = Int32.Parse(param[13]);
            this.m_UseParam = Int32.Parse(param[14]);
            this.m_UseParamSec = Int32.Parse(param[15]);
            this.m_UseLimitType = Int32.Parse(param[16]);
            this.m_LimitMDId = Int32.Parse(param[17]);
            this.m_UseLimitNum = Int32.Parse(param[18]);
            this.m_CooldownId = Int32.Parse(param[19]);
            this.m_BindType = Int32.Parse(param[20]);
            this.m_SellPrice = Int32.Parse(param[21]);
            this.m_SellMoneyType = Int32.Parse(param[22]);
            this.m_MaxStackSize = Int32.Parse(param[23]);
            this.m_MenPaiRequire = Int32.Parse(param[24]);
            this.m_SortId = Int32.Parse(param[25]);
            this.m_CompoundId = Int32.Parse(param[26]);
            this.m_MaxStorageCount = Int32.Parse(param[27]);
            this.m_ExistTime = Int32.Parse(param[28]);
            // Uses the same case-insensitive "TRUE" match as Load, so both load modes give the
            // same flag values for the same row.
            this.m_CanThrow = param[29].ToUpper().Equals("TRUE");
            this.m_SystemRemind = Int32.Parse(param[30]);
            this.m_DecomposeId = Int32.Parse(param[31]);
            this.m_IsCanBatchUse = param[32].ToUpper().Equals("TRUE");
            this.m_IsCanMultipleUse = param[33].ToUpper().Equals("TRUE");
            this.m_DropModle = param[34];
            this.m_CanShow = param[35].ToUpper().Equals("TRUE");
            this.m_CanCompound = param[36].ToUpper().Equals("TRUE");
            this.m_IsDestory = param[37].ToUpper().Equals("TRUE");
            this.m_CanGift = param[38].ToUpper().Equals("TRUE");
            this.m_IsRareItem = param[39].ToUpper().Equals("TRUE");
            this.m_IsAuctionItem = param[40].ToUpper().Equals("TRUE");
            this.m_ShopTypeID = Int32.Parse(param[41]);
            this.m_ShopBaseID = Int32.Parse(param[42]);
            this.m_IsUseOnGet = param[43].ToUpper().Equals("TRUE");
            this.m_GetPathID = Int32.Parse(param[44]);
            this.m_IconAtlasName = Int32.Parse(param[45]);
            this.m_DiamondDecomposeId = Int32.Parse(param[46]);
            this.m_IsQuickUse = param[47].ToUpper().Equals("TRUE");
            this.m_CanWarehouse = param[48].ToUpper().Equals("TRUE");
            this.m_ItemButtonID = Int32.Parse(param[49]);
            this.m_UseLimitNumTotal = Int32.Parse(param[50]);
            this.m_TipEquipDataList = Int32.Parse(param[51]);
            this.m_TipItemBtnListType = Int32.Parse(param[52]);
            this.m_bNumConvert = param[53].ToUpper().Equals("TRUE");
            this.m_NamePrefix = param[54];
            this.m_MinYuanShenLevel = Int32.Parse(param[55]);
            this.m_XuanJiChangeJobLimit = Int32.Parse(param[56]);
            this.m_XuanJiLevelLimit = Int32.Parse(param[57]);
            this.m_ItemSSR = param[58];
            this.m_SendLicense = param[59].ToUpper().Equals("TRUE");
            this.m_Money = Int32.Parse(param[60]);
            // Setting the flag before clearing the row matters. Once the row is emptied, a second
            // Init could not succeed, and the flag ensures it is never called.
            mIsInit = true;
            // Releases the raw text once every field holds its parsed value, so the record does
            // not keep both copies.
            dataRow = String.Empty;
        }

        /// <summary>
        /// Holds the raw row only between a delayed Load and the first Init. At all other times it
        /// is String.Empty.
        /// </summary>
        private string dataRow = String.Empty;
    }
    
    /// <summary>
    /// Declares no members of its own; everything it does comes from DataInstance with
    /// Tab_CommonItem as its record type.
    /// </summary>
    public class Tab_CommonItemProvider : DataInstance<Tab_CommonItem>
    {
    }
}
