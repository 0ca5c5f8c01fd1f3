namespace Shark
{
	/// <summary>
	/// Adds no members; everything comes from DataInstance&lt;Tab_HuanJingEquip&gt;.
	/// </summary>
	public class Tab_HuanJingEquipProvider : DataInstance<Tab_HuanJingEquip>
	{
	}
}
