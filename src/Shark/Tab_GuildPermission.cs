/*
 * Holds one parsed row of a tab-separated table: an integer id, a name, 22 boolean flags and a
 * float rate. Load either parses every column at once or, when DataProvider.IsDelayLoad is set,
 * keeps the raw row and parses only the id. In delayed mode the other property getters call Init
 * on first read, which parses the kept row and then discards it. The mIsInit flag is the shared
 * state that keeps the row from being parsed twice, which matters because both parsers append to
 * the list rather than replace it.
 */
namespace Shark
{
	using System.Collections.Generic;
	using System.Globalization;

	public class Tab_GuildPermission : IDataUnit
	{
		// 成员
		private int m_Id;
		private string m_Name;
		/// <summary>
		/// Flag k comes from column k + 2 of the row, so column 2 is index 0 and column 23 is index
		/// 21; both parsers append, so a second parse would double the list.
		/// </summary>
		private List<bool> m_PermissionList = new List<bool>();
		private float m_DividendRate;
		/// <summary>
		/// Raw row text, kept only in delayed mode between Load and the first Init; Init resets it
		/// to empty.
		/// </summary>
		private string dataRow = string.Empty;
		/// <summary>
		/// Stays false until either parser has run; setters do not touch it, so in delayed mode the
		/// first getter still runs Init and overwrites values set before it.
		/// </summary>
		private bool mIsInit = false;

		// 属性
		public int Id
		{
			// Id is read without Init because Load fills it in both modes.
			get
			{
				return m_Id;
			}
			set
			{
				m_Id = value;
			}
		}

		public string Name
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_Name;
			}
			set
			{
				m_Name = value;
			}
		}

		public List<bool> PermissionList
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_PermissionList;
			}
			set
			{
				m_PermissionList = value;
			}
		}

		public float DividendRate
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_DividendRate;
			}
			set
			{
				m_DividendRate = value;
			}
		}

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Only the text before the first tab is parsed; a row with no tab makes IndexOf
				// return -1 and Substring throw.
				m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
				return;
			}

			// A row needs at least 25 columns; fewer throw IndexOutOfRangeException, and int.Parse
			// throws FormatException on a blank or non-numeric id.
			string[] items = dataRow.Split('\t');
			m_Id = int.Parse(items[0]);
			m_Name = items[1];
			// Any casing of "true" gives true; any other text, including "1" or an empty column,
			// gives false.
			m_PermissionList.Add(items[2].ToUpper().Equals("TRUE"));
			m_PermissionList.Add(items[3].ToUpper().Equals("TRUE"));
			m_PermissionList.Add(items[4].ToUpper().Equals("TRUE"));
			m_PermissionList.Add(items[5].ToUpper().Equals("TRUE"));
			m_PermissionList.Add(items[6].ToUpper().Equals("TRUE"));
			m_PermissionList.Add(items[7].ToUpper().Equals("TRUE"));
			m_PermissionList.Add(items[8].ToUpper().Equals("TRUE"));
			m_PermissionList.Add(items[9].ToUpper().Equals("TRUE"));
			m_PermissionList.Add(items[10].ToUpper().Equals("TRUE"));
			m_PermissionList.Add(items[11].ToUpper().Equals("TRUE"));
			m_PermissionList.Add(items[12].ToUpper().Equals("TRUE"));
			m_PermissionList.Add(items[13].ToUpper().Equals("TRUE"));
			m_PermissionList.Add(items[14].ToUpper().Equals("TRUE"));
			m_PermissionList.Add(items[15].ToUpper().Equals("TRUE"));
			m_PermissionList.Add(items[16].ToUpper().Equals("TRUE"));
			m_PermissionList.Add(items[17].ToUpper().Equals("TRUE"));
			m_PermissionList.Add(items[18].ToUpper().Equals("TRUE"));
			m_PermissionList.Add(items[19].ToUpper().Equals("TRUE"));
			m_PermissionList.Add(items[20].ToUpper().Equals("TRUE"));
			m_PermissionList.Add(items[21].ToUpper().Equals("TRUE"));
			m_PermissionList.Add(items[22].ToUpper().Equals("TRUE"));
			m_PermissionList.Add(items[23].ToUpper().Equals("TRUE"));
			// The rate is read with the invariant culture, so its decimal mark is a point under any locale.
			m_DividendRate = float.Parse(items[24], CultureInfo.InvariantCulture);
			mIsInit = true;
		}

		public int GetId()
		{
			return Id;
		}

		// 延迟加载
		private void Init()
		{
			// Init relies on Load having stored a row in delayed mode; column 0 is skipped because
			// Load already parsed the id.
			string[] items = dataRow.Split('\t');
			m_Name = items[1];
			m_PermissionList.Add(items[2].ToUpper().Equals("TRUE"));
			m_PermissionList.Add(items[3].ToUpper().Equals("TRUE"));
			m_PermissionList.Add(items[4].ToUpper().Equals("TRUE"));
			m_PermissionList.Add(items[5].ToUpper().Equals("TRUE"));
			m_PermissionList.Add(items[6].ToUpper().Equals("TRUE"));
			m_PermissionList.Add(items[7].ToUpper().Equals("TRUE"));
			m_PermissionList.Add(items[8].ToUpper().Equals("TRUE"));
			m_PermissionList.Add(items[9].ToUpper().Equals("TRUE"));
			m_PermissionList.Add(items[10].ToUpper().Equals("TRUE"));
			m_PermissionList.Add(items[11].ToUpper().Equals("TRUE"));
			m_PermissionList.Add(items[12].ToUpper().Equals("TRUE"));
			m_PermissionList.Add(items[13].ToUpper().Equals("TRUE"));
			m_PermissionList.Add(items[14].ToUpper().Equals("TRUE"));
			m_PermissionList.Add(items[15].ToUpper().Equals("TRUE"));
			m_PermissionList.Add(items[16].ToUpper().Equals("TRUE"));
			m_PermissionList.Add(items[17].ToUpper().Equals("TRUE"));
			m_PermissionList.Add(items[18].ToUpper().Equals("TRUE"));
			m_PermissionList.Add(items[19].ToUpper().Equals("TRUE"));
			m_PermissionList.Add(items[20].ToUpper().Equals("TRUE"));
			m_PermissionList.Add(items[21].ToUpper().Equals("TRUE"));
			m_PermissionList.Add(items[22].ToUpper().Equals("TRUE"));
			m_PermissionList.Add(items[23].ToUpper().Equals("TRUE"));
			m_DividendRate = float.Parse(items[24], CultureInfo.InvariantCulture);
			mIsInit = true;
			// Dropping the row text after parsing keeps the instance from holding both the string
			// and the parsed values.
			dataRow = string.Empty;
		}
	}
}
