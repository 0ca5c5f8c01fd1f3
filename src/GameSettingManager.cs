using UnityEngine;

/// <summary>
/// Picks the game's quality level; PlayerPreferenceData.GameFrameQuality falls back to
/// GetDefaultGameQualitySetting() when the player has chosen none.
/// </summary>
public class GameSettingManager
{
    /// <summary>The quality levels, in the order PlayerPreferenceData names them (stored as int).</summary>
    public enum EGameQuality
    {
        Low = 0,
        Middle = 1,
        High = 2,
        VeryHigh = 3,
    }

    // Memory thresholds in MB (SystemInfo.systemMemorySize is in MB).
    private const int m_nMiddleMemoryMB = 3 * 1024;   // below 3 GB: Low
    private const int m_nHighMemoryMB = 4 * 1024;     // below 4 GB: Middle
    private const int m_nVeryHighMemoryMB = 6 * 1024; // below 6 GB: High, else VeryHigh

    /// <summary>The quality level the device's memory affords.</summary>
    public static EGameQuality GetDefaultGameQualitySetting()
    {
        int memoryMB = SystemInfo.systemMemorySize;
        if (memoryMB < m_nMiddleMemoryMB)
        {
            return EGameQuality.Low;
        }
        if (memoryMB < m_nHighMemoryMB)
        {
            return EGameQuality.Middle;
        }
        if (memoryMB < m_nVeryHighMemoryMB)
        {
            return EGameQuality.High;
        }
        return EGameQuality.VeryHigh;
    }
}
