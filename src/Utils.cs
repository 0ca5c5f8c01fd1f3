using GM.ZhieLink;

public static class Utils
{
    public static bool IsLyBT()
    {
        return EnvUtils.IsEdition("BT");
    }

    public static bool IsLyBTGO()
    {
        return EnvUtils.IsEdition("BTGO");
    }

    public static bool IsLySZCX()
    {
        return EnvUtils.IsEdition("SZCX");
    }

    public static bool IsLyManDi()
    {
        return EnvUtils.IsEdition("ManDi");
    }

    /// <summary>
    /// The item cell's show flags: the client string under id lists the shown types, one bit each.
    /// </summary>
    public static int GetBitNumOfItemShowTypeList(int id)
    {
        int bitNum = 0;
        foreach (var type in StrDictionary.GetClientDictionaryString(id).Split(','))
        {
            int nType;
            if (int.TryParse(type, out nType))
            {
                bitNum |= 1 << nType;
            }
        }
        return bitNum;
    }

    /// <summary>
    /// Hands an order to the channel SDK; returns whether it was paid.
    /// </summary>
    public static bool Pay(string productName, int productId, int count, int price, string productDesc, int yuanBao,
        string roleGuid, int level, string roleName, string serverId, string serverName, string vip,
        string platformProductId, int shopId, string type, bool flag)
    {
        string extra = string.Join("|", roleGuid, level, roleName, serverId, serverName, vip, yuanBao, platformProductId, shopId, type, flag);
        return ChanConnector.Pay(productName, productId, count, price, productDesc, extra);
    }
}
