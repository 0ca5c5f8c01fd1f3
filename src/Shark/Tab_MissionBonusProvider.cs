namespace Shark
{
	/// <summary>
	/// Declares a DataInstance subclass over Tab_MissionBonus that adds no members.
	/// </summary>
	public class Tab_MissionBonusProvider : DataInstance<Tab_MissionBonus>
	{
	}
}
