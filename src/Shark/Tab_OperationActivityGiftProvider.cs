namespace Shark
{
	/// <summary>
	/// Holds the operation activity gift rows; all behaviour comes from DataInstance.
	/// </summary>
	public class Tab_OperationActivityGiftProvider : DataInstance<Tab_OperationActivityGift>
	{
	}
}
