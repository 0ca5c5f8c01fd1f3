/*
 * Adds no members; everything comes from DataInstance<Tab_GuildRedPacket>.
 */
namespace Shark
{
	public class Tab_GuildRedPacketProvider : DataInstance<Tab_GuildRedPacket>
	{
	}
}
