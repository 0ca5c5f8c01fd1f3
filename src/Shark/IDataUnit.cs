namespace Shark
{
	/// <summary>
	/// One row of a data table: Load parses a tab-separated line, GetId gives the key the table
	/// keeps it under.
	/// </summary>
	public interface IDataUnit
	{
		void Load(string dataRow);

		int GetId();
	}
}
