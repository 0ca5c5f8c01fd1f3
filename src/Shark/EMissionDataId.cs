namespace Shark
{
	/// <summary>
	/// Mission data ids; other ids are cast from the tables' MDId columns.
	/// </summary>
	public enum EMissionDataId
	{
		EMD_TotalRMBRechargeMoney = 100,
	}
}
