namespace Shark
{
	/// <summary>
	/// Holds the chapter card rows; all behaviour comes from DataInstance.
	/// </summary>
	public class Tab_ChapterCardBaseProvider : DataInstance<Tab_ChapterCardBase>
	{
	}
}
