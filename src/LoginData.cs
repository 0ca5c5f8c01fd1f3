/// <summary>
/// The account and server of this login, as the server's replies fill them.
/// </summary>
public class LoginData
{
    public class AccountData
    {
        public int m_nServerId;
        public string m_strServerName;
    }

    public AccountData AccData = new AccountData();
}
