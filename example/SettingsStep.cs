using System;
using UnityEngine;

/// <summary>
/// The host's part for the player's settings: prints a few settings, sets one, and says
/// where the prefs file is (GAMES_PREFS, else the user's local application data folder).
/// </summary>
public static class SettingsStep
{
    public static void Run()
    {
        Console.WriteLine("[settings] GameFrameQuality {0} (device default {1}), LastServer {2}, LastAccount '{3}'",
            PlayerPreferenceData.GameFrameQuality, GameSettingManager.GetDefaultGameQualitySetting(),
            PlayerPreferenceData.LastServer, PlayerPreferenceData.LastAccount);
        // Saved at once; a second run prints LastServer 1 above.
        PlayerPreferenceData.LastServer = 1;
        Console.WriteLine("[settings] set LastServer 1; prefs file {0}", PlayerPrefs.FilePath);
    }
}
