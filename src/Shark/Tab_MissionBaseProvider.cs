/*
 * Declares a DataInstance subclass over Tab_MissionBase that adds no members.
 */
namespace Shark
{
	public class Tab_MissionBaseProvider : DataInstance<Tab_MissionBase>
	{
	}
}
