using System;

/// <summary>
/// The installed package's edition, from the GAMES_EDITION setting.
/// </summary>
public static class EnvUtils
{
    public static bool IsEdition(string edition)
    {
        return string.Equals(Environment.GetEnvironmentVariable("GAMES_EDITION"), edition, StringComparison.OrdinalIgnoreCase);
    }

    public static bool IsLYSelfNoQG()
    {
        return IsEdition("LYSelfNoQG");
    }
}
