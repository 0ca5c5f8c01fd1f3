namespace Shark
{
	/// <summary>
	/// Declares a DataInstance subclass over Tab_MissionCollectItem that adds no members.
	/// </summary>
	public class Tab_MissionCollectItemProvider : DataInstance<Tab_MissionCollectItem>
	{
	}
}
