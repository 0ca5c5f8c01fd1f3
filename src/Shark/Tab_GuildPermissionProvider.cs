/*
 * Adds no members; everything comes from DataInstance<Tab_GuildPermission>.
 */
namespace Shark
{
	public class Tab_GuildPermissionProvider : DataInstance<Tab_GuildPermission>
	{
	}
}
