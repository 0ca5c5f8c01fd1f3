namespace Shark
{
	/// <summary>
	/// Holds the character model rows; all behaviour comes from DataInstance.
	/// </summary>
	public class Tab_CharModelProvider : DataInstance<Tab_CharModel>
	{
	}
}
