/*
 * Adds no members; everything comes from DataInstance<Tab_HuanJingEquipSlot>.
 */
namespace Shark
{
	public class Tab_HuanJingEquipSlotProvider : DataInstance<Tab_HuanJingEquipSlot>
	{
	}
}
