using System;

/// <summary>
/// The server's time; here the machine's clock.
/// </summary>
public static class ServerTimeHelper
{
    public static DateTime GetCurDateTime()
    {
        return DateTime.Now;
    }
}
