/*
 * Checks that PlayerPreferenceData settings are written through PlayerPrefs to the file named by
 * GAMES_PREFS, read back after PlayerPrefs.Reload, and kept apart per role by LastGuid. The
 * constructor points GAMES_PREFS at a new temp path and reloads, so each test starts from empty
 * prefs and default values. Dispose puts the variable back, deletes the file and reloads. Some
 * setters also change other settings, and these tests pin that down.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>
/// The player's settings outlast a run, per role where the key holds LastGuid. Each test
/// keeps its prefs in a fresh temp file (GAMES_PREFS), restored afterwards.
/// </summary>
[Collection("Env")]
public class PlayerPreferenceDataTests : IDisposable
{
    /// <summary>
    /// Captured when xUnit builds the instance for each test, so Dispose can restore whatever the
    /// process had, null included.
    /// </summary>
    private readonly string m_OldPrefs = Environment.GetEnvironmentVariable("GAMES_PREFS");
    private readonly string m_Path = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid().ToString("N") + ".json");

    public PlayerPreferenceDataTests()
    {
        Environment.SetEnvironmentVariable("GAMES_PREFS", m_Path);
        // Reload makes PlayerPrefs read from the new path, where no file exists yet.
        PlayerPrefs.Reload();
    }

    public void Dispose()
    {
        Environment.SetEnvironmentVariable("GAMES_PREFS", m_OldPrefs);
        // File.Delete does not throw when no setting was ever written, and the reload after it
        // makes later code see the restored prefs.
        File.Delete(m_Path);
        PlayerPrefs.Reload();
    }

    [Fact]
    public void SavedSettingIsReadBackAfterReload()
    {
        PlayerPreferenceData.GameFrameQuality = 2;
        PlayerPreferenceData.LastAccount = "player1";
        // The setter is expected to write the file at once, with no separate save call.
        Assert.True(File.Exists(m_Path));
        PlayerPrefs.Reload();
        Assert.Equal(2, PlayerPreferenceData.GameFrameQuality);
        Assert.Equal("player1", PlayerPreferenceData.LastAccount);
    }

    [Fact]
    public void PerRoleSettingIsKeptApartFromAnotherRole()
    {
        PlayerPreferenceData.LastGuid = 1001;
        PlayerPreferenceData.AutoCombatRange = 12;
        PlayerPreferenceData.IsSet3DView = false;
        // Role 1002 has nothing stored, so the next reads give the defaults 30 and true.
        PlayerPreferenceData.LastGuid = 1002;
        Assert.Equal(30, PlayerPreferenceData.AutoCombatRange);
        Assert.True(PlayerPreferenceData.IsSet3DView);
        PlayerPreferenceData.AutoCombatRange = 25;
        // After a reload from the file, role 1001 still reads its own 12 and false, untouched by
        // the 25 written for 1002.
        PlayerPrefs.Reload();
        PlayerPreferenceData.LastGuid = 1001;
        Assert.Equal(12, PlayerPreferenceData.AutoCombatRange);
        Assert.False(PlayerPreferenceData.IsSet3DView);
    }

    [Fact]
    public void AnotherServerResetsCharListDateAndTheSameKeepsIt()
    {
        PlayerPreferenceData.LastServer = 5;
        PlayerPreferenceData.LastDateRequestCharList = 19000;
        // Writing the same server again keeps the date; only a different one, 6 below, resets it
        // to 0.
        PlayerPreferenceData.LastServer = 5;
        Assert.Equal(19000, PlayerPreferenceData.LastDateRequestCharList);
        PlayerPreferenceData.LastServer = 6;
        Assert.Equal(0, PlayerPreferenceData.LastDateRequestCharList);
    }

    [Fact]
    public void OnlyTheFirstAccountSetsCameraViewLockTypeNew()
    {
        Assert.False(PlayerPreferenceData.IsCameraViewLockTypeNew);
        PlayerPreferenceData.LastAccount = "first";
        Assert.True(PlayerPreferenceData.IsCameraViewLockTypeNew);
        // Cleared by hand, so the next assert shows that the second account does not set it again.
        PlayerPreferenceData.IsCameraViewLockTypeNew = false;
        PlayerPreferenceData.LastAccount = "second";
        Assert.False(PlayerPreferenceData.IsCameraViewLockTypeNew);
    }

    [Fact]
    public void InitReadsBossEffectAndHideMonsterFlags()
    {
        PlayerPreferenceData.Init();
        Assert.False(PlayerPreferenceData.valueSystemBossEffect);
        Assert.False(PlayerPreferenceData.valueSystemHideMonster);
        PlayerPreferenceData.SystemBossEffect = true;
        PlayerPreferenceData.SystemHideMonster = true;
        // With the fields set to false, only Init can make them read true after the reload.
        PlayerPreferenceData.valueSystemBossEffect = false;
        PlayerPreferenceData.valueSystemHideMonster = false;
        PlayerPrefs.Reload();
        PlayerPreferenceData.Init();
        Assert.True(PlayerPreferenceData.valueSystemBossEffect);
        Assert.True(PlayerPreferenceData.valueSystemHideMonster);
    }

    [Fact]
    public void EachMendedPairKeepsItsOwnValue()
    {
        // Writing one member of each pair leaves the other at its default, which shows each pair
        // uses separate keys.
        PlayerPreferenceData.ShiLianBossCommit = "boss";
        Assert.Equal(string.Empty, PlayerPreferenceData.BuyLadderCountCommit);
        PlayerPreferenceData.BuyLadderCountCommit = "ladder";
        Assert.Equal("boss", PlayerPreferenceData.ShiLianBossCommit);

        PlayerPreferenceData.TeZhiSift = 3;
        Assert.Equal(0, PlayerPreferenceData.TeZhiFenJieSift);
        PlayerPreferenceData.TeZhiFenJieSift = 5;
        Assert.Equal(3, PlayerPreferenceData.TeZhiSift);
    }

    [Fact]
    public void GameFrameQualityDefaultsToTheDevicesQuality()
    {
        Assert.Equal((int)GameSettingManager.GetDefaultGameQualitySetting(), PlayerPreferenceData.GameFrameQuality);
    }
}
