namespace Shark
{
	/// <summary>
	/// Holds the real-money product rows; all behaviour comes from DataInstance.
	/// </summary>
	public class Tab_RMBProvider : DataInstance<Tab_RMB>
	{
	}
}
