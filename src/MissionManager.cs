using System.Collections.Generic;

/// <summary>
/// The player's mission data values by id, as the server's updates set them.
/// </summary>
public class MissionManager
{
    public class MissionData
    {
        private readonly Dictionary<Shark.EMissionDataId, int> m_Data = new Dictionary<Shark.EMissionDataId, int>();

        /// <summary>The value under id; 0 when unset.</summary>
        public int GetMissionDataById(Shark.EMissionDataId id)
        {
            int value;
            return m_Data.TryGetValue(id, out value) ? value : 0;
        }

        public void SetMissionDataById(Shark.EMissionDataId id, int value)
        {
            m_Data[id] = value;
        }
    }

    public MissionData Missions = new MissionData();
}
