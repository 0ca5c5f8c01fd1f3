namespace Shark
{
	/// <summary>
	/// How often a limited purchase's count starts again.
	/// </summary>
	public enum ERefreshType
	{
		Daily,
		Weekly,
		Month,
		NoneExpends,
		NoneUnLimit,
		Custom,
		Error,
	}
}
