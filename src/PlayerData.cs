/// <summary>
/// The main player's data as the server's replies fill it.
/// </summary>
public class PlayerData
{
    public class PlayerAttrData
    {
        public int MenPai;
    }

    public class PlayerMoney
    {
        public int YuanBao;

        public int GetMoney_YuanBao()
        {
            return YuanBao;
        }
    }

    public class PlayerBaseAttr
    {
        public int Level;
        public string RoleName;
    }

    /// <summary>The first row id of the first top-up gifts (1600, 1700 or 1800).</summary>
    public int NewFirstTabID;
    public PlayerAttrData AttrData = new PlayerAttrData();
    /// <summary>Ticks of the first top-up's time.</summary>
    public long FirstRechargeTime;
    public PlayerMoney Money = new PlayerMoney();
    public PlayerBaseAttr MainPlayerBaseAttr = new PlayerBaseAttr();
    public int VipLvl;
}
