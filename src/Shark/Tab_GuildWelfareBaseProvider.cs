/*
 * Adds no members; everything comes from DataInstance<Tab_GuildWelfareBase>.
 */
namespace Shark
{
	public class Tab_GuildWelfareBaseProvider : DataInstance<Tab_GuildWelfareBase>
	{
	}
}
