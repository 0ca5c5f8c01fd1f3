/*
 * Adds no members; everything comes from DataInstance<Tab_HuanJingBase>.
 */
namespace Shark
{
	public class Tab_HuanJingBaseProvider : DataInstance<Tab_HuanJingBase>
	{
	}
}
