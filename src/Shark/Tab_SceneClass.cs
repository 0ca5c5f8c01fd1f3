/*
 * Holds one row of a tab-separated scene table and exposes its 91 columns, indexes 0 to 90, as
 * typed properties. Load either parses the whole row at once or, when DataProvider.IsDelayLoad is
 * set, keeps the raw text and reads only the leading ID. In the delayed case every getter except
 * SceneID checks mIsInit and calls Init on first use. Init parses columns 1 to 90, sets the flag
 * and drops the stored text. The column-to-field mapping is written out twice, in Load and in
 * Init, and both copies must keep the same order.
 */
using System.Collections.Generic;
using System.Globalization;
namespace Shark
{
    /// <summary>
    /// Load and GetId are the members used to fill and identify a record. Load appends to the
    /// relive list rather than resetting it, so calling Load twice on the same instance in
    /// non-delayed mode leaves six entries instead of three.
    /// </summary>
    public class Tab_SceneClass : IDataUnit
    {
        /// <summary>
        /// The list is created with the object so that Load and Init can append to it directly.
        /// After a parse it holds the integers from columns 15, 16 and 17, in that order. In
        /// delayed mode the field stays empty until the first getter runs Init.
        /// </summary>
        List<int> m_ReliveType_List = new List<int>();
        /// <summary>
        /// This is the only getter that never calls Init, because Load sets m_SceneID in both
        /// modes. Reading the ID therefore costs no parse and leaves a delayed row unparsed. In
        /// delayed mode Load takes the text before the first tab, so a row starting "1001\tTown\t"
        /// gives 1001.
        /// </summary>
        public int SceneID { get { return m_SceneID; } set { m_SceneID = value; } }
        /// <summary>
        /// Every getter below follows this pattern. In delayed mode, the first access to any
        /// property parses all columns at once, and later reads of other properties find mIsInit
        /// set and skip parsing. The setter only writes the field and leaves mIsInit alone. So in
        /// delayed mode, a value set before any getter has run is overwritten by the column value
        /// when the first getter triggers Init.
        /// </summary>
        public string Name { 
            get
            { 
                // In non-delayed mode Load has already set mIsInit, so this branch is skipped.
                // That matters, because there the dataRow field is empty, and Init would fail on
                // strs[1] after splitting it.
                if(!mIsInit)
                {
                    Init();
                }
                return m_Name; 
            } 
            set { m_Name = value; } 
        }
        public string ResName { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_ResName; 
            } 
            set { m_ResName = value; } 
        }
        /// <summary>
        /// Type comes from column 3, the first integer column. Columns 1 and 2 (Name and ResName)
        /// are kept as text.
        /// </summary>
        public int Type { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_Type; 
            } 
            set { m_Type = value; } 
        }
        /// <summary>
        /// Length and Width come from columns 4 and 5. int.Parse throws on an empty or non-numeric
        /// cell, so a blank cell in any integer column makes the whole parse fail instead of
        /// defaulting to zero.
        /// </summary>
        public int Length { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_Length; 
            } 
            set { m_Length = value; } 
        }
        public int Width { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_Width; 
            } 
            set { m_Width = value; } 
        }
        /// <summary>
        /// Path is the raw text of column 6, returned unchanged. A blank cell gives an empty
        /// string, not null, because Split yields empty strings for empty fields.
        /// </summary>
        public string Path { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_Path; 
            } 
            set { m_Path = value; } 
        }
        public int OffX { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_OffX; 
            } 
            set { m_OffX = value; } 
        }
        public int OffZ { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_OffZ; 
            } 
            set { m_OffZ = value; } 
        }
        /// <summary>
        /// The fly heights come from columns 9 to 11. Nothing checks that the default lies between
        /// min and max; the values are returned exactly as written in the row.
        /// </summary>
        public int FlyHeightDefault { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_FlyHeightDefault; 
            } 
            set { m_FlyHeightDefault = value; } 
        }
        public int FlyHeightMin { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_FlyHeightMin; 
            } 
            set { m_FlyHeightMin = value; } 
        }
        public int FlyHeightMax { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_FlyHeightMax; 
            } 
            set { m_FlyHeightMax = value; } 
        }
        /// <summary>
        /// Obstacle is the raw text of column 12; no splitting or path handling happens here.
        /// </summary>
        public string Obstacle { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_Obstacle; 
            } 
            set { m_Obstacle = value; } 
        }
        /// <summary>
        /// BGMusic and PVPRule come from columns 13 and 14 as integers. The class only stores the
        /// numbers and resolves nothing from them.
        /// </summary>
        public int BGMusic { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_BGMusic; 
            } 
            set { m_BGMusic = value; } 
        }
        public int PVPRule { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_PVPRule; 
            } 
            set { m_PVPRule = value; } 
        }
        /// <summary>
        /// The getter returns the live list, not a copy, so callers that add or remove entries
        /// change this record. The setter replaces the list object. In delayed mode, if the list is
        /// replaced before the first getter runs, Init appends its three values to the replacement
        /// list.
        /// </summary>
        public List<int> ReliveType_List { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_ReliveType_List; 
            } 
            set { m_ReliveType_List = value; } 
        }
        public float Entry_x { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_Entry_x; 
            } 
            set { m_Entry_x = value; } 
        }
        public float Entry_z { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_Entry_z; 
            } 
            set { m_Entry_z = value; } 
        }
        public float Entry_y { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_Entry_y; 
            } 
            set { m_Entry_y = value; } 
        }
        public float Entry_Rotation { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_Entry_Rotation; 
            } 
            set { m_Entry_Rotation = value; } 
        }
        /// <summary>
        /// This point reads only x and z, from columns 22 and 23. Unlike the entry point, it has no
        /// y or rotation column.
        /// </summary>
        public float Safe_x { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_Safe_x; 
            } 
            set { m_Safe_x = value; } 
        }
        public float Safe_z { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_Safe_z; 
            } 
            set { m_Safe_z = value; } 
        }
        /// <summary>
        /// DeadPunishRule comes from column 24, the first integer after the six float columns 18 to
        /// 23.
        /// </summary>
        public int DeadPunishRule { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_DeadPunishRule; 
            } 
            set { m_DeadPunishRule = value; } 
        }
        public int CopySceneID { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_CopySceneID; 
            } 
            set { m_CopySceneID = value; } 
        }
        /// <summary>
        /// Columns 26 and 27 hold two separate integer limits; nothing here relates them or adds
        /// them together.
        /// </summary>
        public int PlayersMaxA { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_PlayersMaxA; 
            } 
            set { m_PlayersMaxA = value; } 
        }
        public int PlayersMaxB { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_PlayersMaxB; 
            } 
            set { m_PlayersMaxB = value; } 
        }
        /// <summary>
        /// This value is stored as an int from column 28, not as a bool like IsCanFly, so callers
        /// receive the raw cell number. The same holds for IsCanUseLight (29), IsCanTeamFollow (37)
        /// and IsCanCallTeam (38).
        /// </summary>
        public int IsCanUseXp { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_IsCanUseXp; 
            } 
            set { m_IsCanUseXp = value; } 
        }
        public int IsCanUseLight { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_IsCanUseLight; 
            } 
            set { m_IsCanUseLight = value; } 
        }
        public string SceneMapTexture { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_SceneMapTexture; 
            } 
            set { m_SceneMapTexture = value; } 
        }
        /// <summary>
        /// Columns 31 to 35 give the map image size, the logic size and DeltaX as separate
        /// integers. No conversion between them happens in this class.
        /// </summary>
        public int SceneMapWidth { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_SceneMapWidth; 
            } 
            set { m_SceneMapWidth = value; } 
        }
        public int SceneMapHeight { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_SceneMapHeight; 
            } 
            set { m_SceneMapHeight = value; } 
        }
        public int SceneMapLogicWidth { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_SceneMapLogicWidth; 
            } 
            set { m_SceneMapLogicWidth = value; } 
        }
        public int SceneMapLogicHeight { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_SceneMapLogicHeight; 
            } 
            set { m_SceneMapLogicHeight = value; } 
        }
        public int SceneMapLogicDeltaX { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_SceneMapLogicDeltaX; 
            } 
            set { m_SceneMapLogicDeltaX = value; } 
        }
        public int ZoneSize { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_ZoneSize; 
            } 
            set { m_ZoneSize = value; } 
        }
        public int IsCanTeamFollow { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_IsCanTeamFollow; 
            } 
            set { m_IsCanTeamFollow = value; } 
        }
        public int IsCanCallTeam { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_IsCanCallTeam; 
            } 
            set { m_IsCanCallTeam = value; } 
        }
        /// <summary>
        /// ScriptID comes from column 39. LoadingPath follows in column 40 as text, and after it
        /// come the mixed boolean and integer columns 41 to 47.
        /// </summary>
        public int ScriptID { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_ScriptID; 
            } 
            set { m_ScriptID = value; } 
        }
        public string LoadingPath { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_LoadingPath; 
            } 
            set { m_LoadingPath = value; } 
        }
        /// <summary>
        /// Boolean columns are true only when the upper-cased cell equals TRUE. So "true" and
        /// "True" give true, while "1", "yes" or an empty cell give false, with no exception.
        /// </summary>
        public bool IsCanFly { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_IsCanFly; 
            } 
            set { m_IsCanFly = value; } 
        }
        public bool IsCanMount { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_IsCanMount; 
            } 
            set { m_IsCanMount = value; } 
        }
        public int LevelLimit { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_LevelLimit; 
            } 
            set { m_LevelLimit = value; } 
        }
        public int WorldMap { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_WorldMap; 
            } 
            set { m_WorldMap = value; } 
        }
        /// <summary>
        /// Columns 45 to 47, and column 69 for PkModeAutoChange, are plain integers; what their
        /// values mean is left to callers.
        /// </summary>
        public int PkDefault { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_PkDefault; 
            } 
            set { m_PkDefault = value; } 
        }
        public int PkAllowChange { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_PkAllowChange; 
            } 
            set { m_PkAllowChange = value; } 
        }
        public int PkValue { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_PkValue; 
            } 
            set { m_PkValue = value; } 
        }
        public bool ChangeSceneTeamFollow { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_ChangeSceneTeamFollow; 
            } 
            set { m_ChangeSceneTeamFollow = value; } 
        }
        public bool CanTransmit { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_CanTransmit; 
            } 
            set { m_CanTransmit = value; } 
        }
        public bool CanTeamShip { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_CanTeamShip; 
            } 
            set { m_CanTeamShip = value; } 
        }
        public bool RecoverCamera { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_RecoverCamera; 
            } 
            set { m_RecoverCamera = value; } 
        }
        /// <summary>
        /// ExitTextID comes from column 52, an integer that sits between the boolean columns 48 to
        /// 51 and the shadow floats in 53 and 54.
        /// </summary>
        public int ExitTextID { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_ExitTextID; 
            } 
            set { m_ExitTextID = value; } 
        }
        /// <summary>
        /// Columns 53 and 54 are parsed as floats with the invariant culture, like the entry and
        /// safe coordinates.
        /// </summary>
        public float ShadowRotateX { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_ShadowRotateX; 
            } 
            set { m_ShadowRotateX = value; } 
        }
        public float ShadowRotateY { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_ShadowRotateY; 
            } 
            set { m_ShadowRotateY = value; } 
        }
        /// <summary>
        /// LevelRange is the raw text of column 55; any range format inside it is not parsed here.
        /// </summary>
        public string LevelRange { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_LevelRange; 
            } 
            set { m_LevelRange = value; } 
        }
        public bool CanUseMedicine { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_CanUseMedicine; 
            } 
            set { m_CanUseMedicine = value; } 
        }
        /// <summary>
        /// Columns 57 to 61 are five independent integers. No check ties FlyLength or FlyWidth to
        /// Length and Width.
        /// </summary>
        public int FlyPathMin { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_FlyPathMin; 
            } 
            set { m_FlyPathMin = value; } 
        }
        public int FlyLength { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_FlyLength; 
            } 
            set { m_FlyLength = value; } 
        }
        public int FlyWidth { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_FlyWidth; 
            } 
            set { m_FlyWidth = value; } 
        }
        public int FlyOffX { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_FlyOffX; 
            } 
            set { m_FlyOffX = value; } 
        }
        public int FlyOffZ { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_FlyOffZ; 
            } 
            set { m_FlyOffZ = value; } 
        }
        /// <summary>
        /// The minimap offsets come from columns 62 and 63 and may be negative, since int.Parse
        /// accepts a leading minus sign, for example "-12".
        /// </summary>
        public int MiniMapXOffset { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_MiniMapXOffset; 
            } 
            set { m_MiniMapXOffset = value; } 
        }
        public int MiniMapYOffset { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_MiniMapYOffset; 
            } 
            set { m_MiniMapYOffset = value; } 
        }
        /// <summary>
        /// Columns 64 to 68 are five consecutive boolean cells, each read with the same upper-case
        /// comparison.
        /// </summary>
        public bool CanEnterCopyScene { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_CanEnterCopyScene; 
            } 
            set { m_CanEnterCopyScene = value; } 
        }
        public bool IsAutoPickup { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_IsAutoPickup; 
            } 
            set { m_IsAutoPickup = value; } 
        }
        public bool ChangeSceneFlyEffect { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_ChangeSceneFlyEffect; 
            } 
            set { m_ChangeSceneFlyEffect = value; } 
        }
        public bool CanBloodAwake { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_CanBloodAwake; 
            } 
            set { m_CanBloodAwake = value; } 
        }
        public bool CanShowDeathUI { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_CanShowDeathUI; 
            } 
            set { m_CanShowDeathUI = value; } 
        }
        public int PkModeAutoChange { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_PkModeAutoChange; 
            } 
            set { m_PkModeAutoChange = value; } 
        }
        public bool TiredDeath { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_TiredDeath; 
            } 
            set { m_TiredDeath = value; } 
        }
        public bool ShowGuildChiefDieTip { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_ShowGuildChiefDieTip; 
            } 
            set { m_ShowGuildChiefDieTip = value; } 
        }
        /// <summary>
        /// AutoReliveTime is column 72 as an integer; this class fixes no unit for it.
        /// </summary>
        public int AutoReliveTime { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_AutoReliveTime; 
            } 
            set { m_AutoReliveTime = value; } 
        }
        public bool CostMoneyScene { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_CostMoneyScene; 
            } 
            set { m_CostMoneyScene = value; } 
        }
        /// <summary>
        /// WaitMoment comes from float column 74, parsed with the invariant culture, so "0.5" reads
        /// as one half whatever the machine locale.
        /// </summary>
        public float WaitMoment { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_WaitMoment; 
            } 
            set { m_WaitMoment = value; } 
        }
        /// <summary>
        /// The two lightmap names come from columns 75 and 76 and are kept as text.
        /// </summary>
        public string FirstLightMap { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_FirstLightMap; 
            } 
            set { m_FirstLightMap = value; } 
        }
        public string SecondLightMap { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_SecondLightMap; 
            } 
            set { m_SecondLightMap = value; } 
        }
        /// <summary>
        /// Columns 77 to 79 are read with int.Parse in its default integer style. A cell written in
        /// any non-decimal form, such as hexadecimal, makes the parse throw.
        /// </summary>
        public int FogColorNoon { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_FogColorNoon; 
            } 
            set { m_FogColorNoon = value; } 
        }
        public int FogColorMoringOrDusk { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_FogColorMoringOrDusk; 
            } 
            set { m_FogColorMoringOrDusk = value; } 
        }
        public int FogColorNight { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_FogColorNight; 
            } 
            set { m_FogColorNight = value; } 
        }
        /// <summary>
        /// ShaderParamID comes from column 80 as an integer; the booleans IsArtifact and
        /// IsShowBossMov follow in columns 81 and 82.
        /// </summary>
        public int ShaderParamID { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_ShaderParamID; 
            } 
            set { m_ShaderParamID = value; } 
        }
        public bool IsArtifact { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_IsArtifact; 
            } 
            set { m_IsArtifact = value; } 
        }
        public bool IsShowBossMov { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_IsShowBossMov; 
            } 
            set { m_IsShowBossMov = value; } 
        }
        /// <summary>
        /// YuanShenLevelLimit comes from column 83 as a 32-bit int, unlike the 64-bit PowerLimit in
        /// the next column.
        /// </summary>
        public int YuanShenLevelLimit { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_YuanShenLevelLimit; 
            } 
            set { m_YuanShenLevelLimit = value; } 
        }
        /// <summary>
        /// PowerLimit is the only 64-bit column (84), read with long.Parse, so a value such as
        /// 3000000000 loads without overflow. PowerLimitShow next to it is a separate text column
        /// and is not derived from this number.
        /// </summary>
        public long PowerLimit { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_PowerLimit; 
            } 
            set { m_PowerLimit = value; } 
        }
        public string PowerLimitShow { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_PowerLimitShow; 
            } 
            set { m_PowerLimitShow = value; } 
        }
        /// <summary>
        /// Columns 86 and 87 are integers; column 88 after them is the boolean IsSpeedUpBuff.
        /// </summary>
        public int CreateRunningMonsterNum { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_CreateRunningMonsterNum; 
            } 
            set { m_CreateRunningMonsterNum = value; } 
        }
        public int CreateRunningMonsterGap { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_CreateRunningMonsterGap; 
            } 
            set { m_CreateRunningMonsterGap = value; } 
        }
        public bool IsSpeedUpBuff { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_IsSpeedUpBuff; 
            } 
            set { m_IsSpeedUpBuff = value; } 
        }
        public int BOSSRefresh { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_BOSSRefresh; 
            } 
            set { m_BOSSRefresh = value; } 
        }
        /// <summary>
        /// Column 90 is the last one read. A row needs at least 91 tab-separated fields, or
        /// indexing strs throws IndexOutOfRangeException during the parse; extra trailing fields
        /// are ignored.
        /// </summary>
        public int BossTimes { 
            get
            { 
                if(!mIsInit)
                {
                    Init();
                }
                return m_BossTimes; 
            } 
            set { m_BossTimes = value; } 
        }

        /// <summary>
        /// In delayed mode, every backing field except m_SceneID keeps its default value (0, false
        /// or null) until Init runs.
        /// </summary>
        private int m_SceneID;
        private string m_Name;
        private string m_ResName;
        private int m_Type;
        private int m_Length;
        private int m_Width;
        private string m_Path;
        private int m_OffX;
        private int m_OffZ;
        private int m_FlyHeightDefault;
        private int m_FlyHeightMin;
        private int m_FlyHeightMax;
        private string m_Obstacle;
        private int m_BGMusic;
        private int m_PVPRule;
        private float m_Entry_x;
        private float m_Entry_z;
        private float m_Entry_y;
        private float m_Entry_Rotation;
        private float m_Safe_x;
        private float m_Safe_z;
        private int m_DeadPunishRule;
        private int m_CopySceneID;
        private int m_PlayersMaxA;
        private int m_PlayersMaxB;
        private int m_IsCanUseXp;
        private int m_IsCanUseLight;
        private string m_SceneMapTexture;
        private int m_SceneMapWidth;
        private int m_SceneMapHeight;
        private int m_SceneMapLogicWidth;
        private int m_SceneMapLogicHeight;
        private int m_SceneMapLogicDeltaX;
        private int m_ZoneSize;
        private int m_IsCanTeamFollow;
        private int m_IsCanCallTeam;
        private int m_ScriptID;
        private string m_LoadingPath;
        private bool m_IsCanFly;
        private bool m_IsCanMount;
        private int m_LevelLimit;
        private int m_WorldMap;
        private int m_PkDefault;
        private int m_PkAllowChange;
        private int m_PkValue;
        private bool m_ChangeSceneTeamFollow;
        private bool m_CanTransmit;
        private bool m_CanTeamShip;
        private bool m_RecoverCamera;
        private int m_ExitTextID;
        private float m_ShadowRotateX;
        private float m_ShadowRotateY;
        private string m_LevelRange;
        private bool m_CanUseMedicine;
        private int m_FlyPathMin;
        private int m_FlyLength;
        private int m_FlyWidth;
        private int m_FlyOffX;
        private int m_FlyOffZ;
        private int m_MiniMapXOffset;
        private int m_MiniMapYOffset;
        private bool m_CanEnterCopyScene;
        private bool m_IsAutoPickup;
        private bool m_ChangeSceneFlyEffect;
        private bool m_CanBloodAwake;
        private bool m_CanShowDeathUI;
        private int m_PkModeAutoChange;
        private bool m_TiredDeath;
        private bool m_ShowGuildChiefDieTip;
        private int m_AutoReliveTime;
        private bool m_CostMoneyScene;
        private float m_WaitMoment;
        private string m_FirstLightMap;
        private string m_SecondLightMap;
        private int m_FogColorNoon;
        private int m_FogColorMoringOrDusk;
        private int m_FogColorNight;
        private int m_ShaderParamID;
        private bool m_IsArtifact;
        private bool m_IsShowBossMov;
        private int m_YuanShenLevelLimit;
        private long m_PowerLimit;
        private string m_PowerLimitShow;
        private int m_CreateRunningMonsterNum;
        private int m_CreateRunningMonsterGap;
        private bool m_IsSpeedUpBuff;
        private int m_BOSSRefresh;
        private int m_BossTimes;

        /// <summary>
        /// This holds the raw row text only in delayed mode, between Load and the first getter;
        /// Init clears it after parsing. In non-delayed mode it stays empty, because Load's
        /// parameter of the same name shadows the field and only the this-qualified assignment
        /// writes to it.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// The flag is set once all columns are parsed, either by Load in non-delayed mode or by
        /// Init. Nothing in this class resets it to false.
        /// </summary>
        private bool mIsInit = false;

        /// <summary>
        /// Load fills the record from one table row. With DataProvider.IsDelayLoad set, it parses
        /// only the ID and keeps the text for Init; otherwise it splits the row and parses every
        /// column here. Parse errors propagate to the caller as exceptions, and fields assigned
        /// before the failing column keep their new values.
        /// </summary>
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text before the first tab is parsed. For a row with no tab, IndexOf
                // returns -1 and Substring throws ArgumentOutOfRangeException; an ID that is not
                // an integer throws FormatException.
                m_SceneID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            // Split keeps empty fields, so two adjacent tabs yield an empty string at that index
            // and the column indexes below stay aligned with the row.
            string[] strs = dataRow.Split('\t');
            m_SceneID = int.Parse(strs[0]);
            m_Name = strs[1];
            m_ResName = strs[2];
            m_Type = int.Parse(strs[3]);
            m_Length = int.Parse(strs[4]);
            m_Width = int.Parse(strs[5]);
            m_Path = strs[6];
            m_OffX = int.Parse(strs[7]);
            m_OffZ = int.Parse(strs[8]);
            m_FlyHeightDefault = int.Parse(strs[9]);
            m_FlyHeightMin = int.Parse(strs[10]);
            m_FlyHeightMax = int.Parse(strs[11]);
            m_Obstacle = strs[12];
            m_BGMusic = int.Parse(strs[13]);
            m_PVPRule = int.Parse(strs[14]);
            // Three separate cells become three list entries; for example, cells 1, 0 and 2 give
            // the list [1, 0, 2].
            m_ReliveType_List.Add(int.Parse(strs[15]));
            m_ReliveType_List.Add(int.Parse(strs[16]));
            m_ReliveType_List.Add(int.Parse(strs[17]));
            // Columns 18 to 20 are read as x, z, y, in that order, and the same order is used in
            // Init. Floats are read with the invariant culture, so the decimal mark is a point under
            // any locale.
            m_Entry_x = float.Parse(strs[18], CultureInfo.InvariantCulture);
            m_Entry_z = float.Parse(strs[19], CultureInfo.InvariantCulture);
            m_Entry_y = float.Parse(strs[20], CultureInfo.InvariantCulture);
            m_Entry_Rotation = float.Parse(strs[21], CultureInfo.InvariantCulture);
            m_Safe_x = float.Parse(strs[22], CultureInfo.InvariantCulture);
            m_Safe_z = float.Parse(strs[23], CultureInfo.InvariantCulture);
            m_DeadPunishRule = int.Parse(strs[24]);
            m_CopySceneID = int.Parse(strs[25]);
            m_PlayersMaxA = int.Parse(strs[26]);
            m_PlayersMaxB = int.Parse(strs[27]);
            m_IsCanUseXp = int.Parse(strs[28]);
            m_IsCanUseLight = int.Parse(strs[29]);
            m_SceneMapTexture = strs[30];
            m_SceneMapWidth = int.Parse(strs[31]);
            m_SceneMapHeight = int.Parse(strs[32]);
            m_SceneMapLogicWidth = int.Parse(strs[33]);
            m_SceneMapLogicHeight = int.Parse(strs[34]);
            m_SceneMapLogicDeltaX = int.Parse(strs[35]);
            m_ZoneSize = int.Parse(strs[36]);
            m_IsCanTeamFollow = int.Parse(strs[37]);
            m_IsCanCallTeam = int.Parse(strs[38]);
            m_ScriptID = int.Parse(strs[39]);
            m_LoadingPath = strs[40];
            m_IsCanFly = strs[41].ToUpper().Equals("TRUE");
            m_IsCanMount = strs[42].ToUpper().Equals("TRUE");
            m_LevelLimit = int.Parse(strs[43]);
            m_WorldMap = int.Parse(strs[44]);
            m_PkDefault = int.Parse(strs[45]);
            m_PkAllowChange = int.Parse(strs[46]);
            m_PkValue = int.Parse(strs[47]);
            m_ChangeSceneTeamFollow = strs[48].ToUpper().Equals("TRUE");
            m_CanTransmit = strs[49].ToUpper().Equals("TRUE");
            m_CanTeamShip = strs[50].ToUpper().Equals("TRUE");
            m_RecoverCamera = strs[51].ToUpper().Equals("TRUE");
            m_ExitTextID = int.Parse(strs[52]);
            m_ShadowRotateX = float.Parse(strs[53], CultureInfo.InvariantCulture);
            m_ShadowRotateY = float.Parse(strs[54], CultureInfo.InvariantCulture);
            m_LevelRange = strs[55];
            m_CanUseMedicine = strs[56].ToUpper().Equals("TRUE");
            m_FlyPathMin = int.Parse(strs[57]);
            m_FlyLength = int.Parse(strs[58]);
            m_FlyWidth = int.Parse(strs[59]);
            m_FlyOffX = int.Parse(strs[60]);
            m_FlyOffZ = int.Parse(strs[61]);
            m_MiniMapXOffset = int.Parse(strs[62]);
            m_MiniMapYOffset = int.Parse(strs[63]);
            m_CanEnterCopyScene = strs[64].ToUpper().Equals("TRUE");
            m_IsAutoPickup = strs[65].ToUpper().Equals("TRUE");
            m_ChangeSceneFlyEffect = strs[66].ToUpper().Equals("TRUE");
            m_CanBloodAwake = strs[67].ToUpper().Equals("TRUE");
            m_CanShowDeathUI = strs[68].ToUpper().Equals("TRUE");
            m_PkModeAutoChange = int.Parse(strs[69]);
            m_TiredDeath = strs[70].ToUpper().Equals("TRUE");
            m_ShowGuildChiefDieTip = strs[71].ToUpper().Equals("TRUE");
            m_AutoReliveTime = int.Parse(strs[72]);
            m_CostMoneyScene = strs[73].ToUpper().Equals("TRUE");
            m_WaitMoment = float.Parse(strs[74], CultureInfo.InvariantCulture);
            m_FirstLightMap = strs[75];
            m_SecondLightMap = strs[76];
            m_FogColorNoon = int.Parse(strs[77]);
            m_FogColorMoringOrDusk = int.Parse(strs[78]);
            m_FogColorNight = int.Parse(strs[79]);
            m_ShaderParamID = int.Parse(strs[80]);
            m_IsArtifact = strs[81].ToUpper().Equals("TRUE");
            m_IsShowBossMov = strs[82].ToUpper().Equals("TRUE");
            m_YuanShenLevelLimit = int.Parse(strs[83]);
            m_PowerLimit = long.Parse(strs[84]);
            m_PowerLimitShow = strs[85];
            m_CreateRunningMonsterNum = int.Parse(strs[86]);
            m_CreateRunningMonsterGap = int.Parse(strs[87]);
            m_IsSpeedUpBuff = strs[88].ToUpper().Equals("TRUE");
            m_BOSSRefresh = int.Parse(strs[89]);
            m_BossTimes = int.Parse(strs[90]);

            // Marking the record parsed here keeps the getters from calling Init, which would
            // otherwise split the empty dataRow field.
            mIsInit = true;
        }
        /// <summary>
        /// GetId reads SceneID, which never triggers Init, so looking a record up by ID keeps a
        /// delayed row unparsed.
        /// </summary>
        public int GetId()
        {
            return SceneID;
        }

        /// <summary>
        /// Init is the delayed counterpart of Load's full parse and reads the same columns 1 to 90
        /// into the same fields. Column 0 is skipped because Load has already stored the ID. Any
        /// change to the column layout has to be made in both places, in the same order.
        /// </summary>
        private void Init()
        {
            // Here dataRow is the field that holds the text stored by Load in delayed mode.
            string[] strs = dataRow.Split('\t');
            m_Name = strs[1];
            m_ResName = strs[2];
            m_Type = int.Parse(strs[3]);
            m_Length = int.Parse(strs[4]);
            m_Width = int.Parse(strs[5]);
            m_Path = strs[6];
            m_OffX = int.Parse(strs[7]);
            m_OffZ = int.Parse(strs[8]);
            m_FlyHeightDefault = int.Parse(strs[9]);
            m_FlyHeightMin = int.Parse(strs[10]);
            m_FlyHeightMax = int.Parse(strs[11]);
            m_Obstacle = strs[12];
            m_BGMusic = int.Parse(strs[13]);
            m_PVPRule = int.Parse(strs[14]);
            // These values are appended to whatever list m_ReliveType_List refers to at this
            // moment, including one assigned through the setter.
            m_ReliveType_List.Add(int.Parse(strs[15]));
            m_ReliveType_List.Add(int.Parse(strs[16]));
            m_ReliveType_List.Add(int.Parse(strs[17]));
            m_Entry_x = float.Parse(strs[18], CultureInfo.InvariantCulture);
            m_Entry_z = float.Parse(strs[19], CultureInfo.InvariantCulture);
            m_Entry_y = float.Parse(strs[20], CultureInfo.InvariantCulture);
            m_Entry_Rotation = float.Parse(strs[21], CultureInfo.InvariantCulture);
            m_Safe_x = float.Parse(strs[22], CultureInfo.InvariantCulture);
            m_Safe_z = float.Parse(strs[23], CultureInfo.InvariantCulture);
            m_DeadPunishRule = int.Parse(strs[24]);
            m_CopySceneID = int.Parse(strs[25]);
            m_PlayersMaxA = int.Parse(strs[26]);
            m_PlayersMaxB = int.Parse(strs[27]);
            m_IsCanUseXp = int.Parse(strs[28]);
            m_IsCanUseLight = int.Parse(strs[29]);
            m_SceneMapTexture = strs[30];
            m_SceneMapWidth = int.Parse(strs[31]);
            m_SceneMapHeight = int.Parse(strs[32]);
            m_SceneMapLogicWidth = int.Parse(strs[33]);
            m_SceneMapLogicHeight = int.Parse(strs[34]);
            m_SceneMapLogicDeltaX = int.Parse(strs[35]);
            m_ZoneSize = int.Parse(strs[36]);
            m_IsCanTeamFollow = int.Parse(strs[37]);
            m_IsCanCallTeam = int.Parse(strs[38]);
            m_ScriptID = int.Parse(strs[39]);
            m_LoadingPath = strs[40];
            m_IsCanFly = strs[41].ToUpper().Equals("TRUE");
            m_IsCanMount = strs[42].ToUpper().Equals("TRUE");
            m_LevelLimit = int.Parse(strs[43]);
            m_WorldMap = int.Parse(strs[44]);
            m_PkDefault = int.Parse(strs[45]);
            m_PkAllowChange = int.Parse(strs[46]);
            m_PkValue = int.Parse(strs[47]);
            m_ChangeSceneTeamFollow = strs[48].ToUpper().Equals("TRUE");
            m_CanTransmit = strs[49].ToUpper().Equals("TRUE");
            m_CanTeamShip = strs[50].ToUpper().Equals("TRUE");
            m_RecoverCamera = strs[51].ToUpper().Equals("TRUE");
            m_ExitTextID = int.Parse(strs[52]);
            m_ShadowRotateX = float.Parse(strs[53], CultureInfo.InvariantCulture);
            m_ShadowRotateY = float.Parse(strs[54], CultureInfo.InvariantCulture);
            m_LevelRange = strs[55];
            m_CanUseMedicine = strs[56].ToUpper().Equals("TRUE");
            m_FlyPathMin = int.Parse(strs[57]);
            m_FlyLength = int.Parse(strs[58]);
            m_FlyWidth = int.Parse(strs[59]);
            m_FlyOffX = int.Parse(strs[60]);
            m_FlyOffZ = int.Parse(strs[61]);
            m_MiniMapXOffset = int.Parse(strs[62]);
            m_MiniMapYOffset = int.Parse(strs[63]);
            m_CanEnterCopyScene = strs[64].ToUpper().Equals("TRUE");
            m_IsAutoPickup = strs[65].ToUpper().Equals("TRUE");
            m_ChangeSceneFlyEffect = strs[66].ToUpper().Equals("TRUE");
            m_CanBloodAwake = strs[67].ToUpper().Equals("TRUE");
            m_CanShowDeathUI = strs[68].ToUpper().Equals("TRUE");
            m_PkModeAutoChange = int.Parse(strs[69]);
            m_TiredDeath = strs[70].ToUpper().Equals("TRUE");
            m_ShowGuildChiefDieTip = strs[71].ToUpper().Equals("TRUE");
            m_AutoReliveTime = int.Parse(strs[72]);
            m_CostMoneyScene = strs[73].ToUpper().Equals("TRUE");
            m_WaitMoment = float.Parse(strs[74], CultureInfo.InvariantCulture);
            m_FirstLightMap = strs[75];
            m_SecondLightMap = strs[76];
            m_FogColorNoon = int.Parse(strs[77]);
            m_FogColorMoringOrDusk = int.Parse(strs[78]);
            m_FogColorNight = int.Parse(strs[79]);
            m_ShaderParamID = int.Parse(strs[80]);
            m_IsArtifact = strs[81].ToUpper().Equals("TRUE");
            m_IsShowBossMov = strs[82].ToUpper().Equals("TRUE");
            m_YuanShenLevelLimit = int.Parse(strs[83]);
            m_PowerLimit = long.Parse(strs[84]);
            m_PowerLimitShow = strs[85];
            m_CreateRunningMonsterNum = int.Parse(strs[86]);
            m_CreateRunningMonsterGap = int.Parse(strs[87]);
            m_IsSpeedUpBuff = strs[88].ToUpper().Equals("TRUE");
            m_BOSSRefresh = int.Parse(strs[89]);
            m_BossTimes = int.Parse(strs[90]);

            mIsInit = true;
            // This drops the stored text once every field holds its value. mIsInit, set just
            // before, keeps the getters from calling Init again on the now empty string.
            dataRow = string.Empty;
        }
        }
}
