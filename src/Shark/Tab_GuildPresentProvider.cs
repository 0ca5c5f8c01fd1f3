/*
 * Adds no members; everything comes from DataInstance<Tab_GuildPresent>.
 */
namespace Shark
{
	public class Tab_GuildPresentProvider : DataInstance<Tab_GuildPresent>
	{
	}
}
