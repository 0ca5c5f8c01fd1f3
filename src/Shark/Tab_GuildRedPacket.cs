/*
 * Holds one parsed row of a tab-separated table: an id, two names, two integer values, 21 pairs of
 * accomplish and award values, and a count limit. In eager mode Load parses all 48 columns. When
 * DataProvider.IsDelayLoad is set, Load stores the row and parses only the id, and every other
 * getter calls Init on first use to parse the rest and free the row. mIsInit is the shared flag
 * that keeps this parse to one run, which matters because the two lists are filled by appending.
 */
namespace Shark
{
	using System.Collections.Generic;

	public class Tab_GuildRedPacket : IDataUnit
	{
		// 成员
		private int m_ID;
		private string m_FirstName;
		private string m_AccumulatedName;
		private int m_FirstNotice;
		private int m_AccumulatedNotice;
		/// <summary>
		/// AccomplishList[i] and AwardList[i] come from adjacent columns 5 + 2i and 6 + 2i, so they
		/// stay index-aligned; for i = 20 that is columns 45 and 46.
		/// </summary>
		private List<int> m_AccomplishList = new List<int>();
		private List<int> m_AwardList = new List<int>();
		private int m_CountLimit;
		/// <summary>
		/// Holds the row only between a delayed Load and the first Init.
		/// </summary>
		private string dataRow = string.Empty;
		/// <summary>
		/// Setters leave this false, so in delayed mode the first getter still parses the kept row
		/// over any value set before it.
		/// </summary>
		private bool mIsInit = false;

		// 属性
		public int ID
		{
			get
			{
				return m_ID;
			}
			set
			{
				m_ID = value;
			}
		}

		public string FirstName
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_FirstName;
			}
			set
			{
				m_FirstName = value;
			}
		}

		public string AccumulatedName
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_AccumulatedName;
			}
			set
			{
				m_AccumulatedName = value;
			}
		}

		public int FirstNotice
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_FirstNotice;
			}
			set
			{
				m_FirstNotice = value;
			}
		}

		public int AccumulatedNotice
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_AccumulatedNotice;
			}
			set
			{
				m_AccumulatedNotice = value;
			}
		}

		public List<int> AccomplishList
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_AccomplishList;
			}
			set
			{
				m_AccomplishList = value;
			}
		}

		public List<int> AwardList
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_AwardList;
			}
			set
			{
				m_AwardList = value;
			}
		}

		public int CountLimit
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_CountLimit;
			}
			set
			{
				m_CountLimit = value;
			}
		}

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Only the leading id column is parsed here; a row without a tab throws from
				// Substring.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
				return;
			}

			// The row must have at least 48 columns, up to index 47; fewer throw
			// IndexOutOfRangeException, and a blank numeric column throws FormatException.
			string[] items = dataRow.Split('\t');
			m_ID = int.Parse(items[0]);
			m_FirstName = items[1];
			m_AccumulatedName = items[2];
			m_FirstNotice = int.Parse(items[3]);
			m_AccumulatedNotice = int.Parse(items[4]);
			// Columns 5 to 46 alternate between the two lists: 42 columns give 21 entries each,
			// e.g. items[5] is AccomplishList[0] and items[6] is AwardList[0].
			m_AccomplishList.Add(int.Parse(items[5]));
			m_AwardList.Add(int.Parse(items[6]));
			m_AccomplishList.Add(int.Parse(items[7]));
			m_AwardList.Add(int.Parse(items[8]));
			m_AccomplishList.Add(int.Parse(items[9]));
			m_AwardList.Add(int.Parse(items[10]));
			m_AccomplishList.Add(int.Parse(items[11]));
			m_AwardList.Add(int.Parse(items[12]));
			m_AccomplishList.Add(int.Parse(items[13]));
			m_AwardList.Add(int.Parse(items[14]));
			m_AccomplishList.Add(int.Parse(items[15]));
			m_AwardList.Add(int.Parse(items[16]));
			m_AccomplishList.Add(int.Parse(items[17]));
			m_AwardList.Add(int.Parse(items[18]));
			m_AccomplishList.Add(int.Parse(items[19]));
			m_AwardList.Add(int.Parse(items[20]));
			m_AccomplishList.Add(int.Parse(items[21]));
			m_AwardList.Add(int.Parse(items[22]));
			m_AccomplishList.Add(int.Parse(items[23]));
			m_AwardList.Add(int.Parse(items[24]));
			m_AccomplishList.Add(int.Parse(items[25]));
			m_AwardList.Add(int.Parse(items[26]));
			m_AccomplishList.Add(int.Parse(items[27]));
			m_AwardList.Add(int.Parse(items[28]));
			m_AccomplishList.Add(int.Parse(items[29]));
			m_AwardList.Add(int.Parse(items[30]));
			m_AccomplishList.Add(int.Parse(items[31]));
			m_AwardList.Add(int.Parse(items[32]));
			m_AccomplishList.Add(int.Parse(items[33]));
			m_AwardList.Add(int.Parse(items[34]));
			m_AccomplishList.Add(int.Parse(items[35]));
			m_AwardList.Add(int.Parse(items[36]));
			m_AccomplishList.Add(int.Parse(items[37]));
			m_AwardList.Add(int.Parse(items[38]));
			m_AccomplishList.Add(int.Parse(items[39]));
			m_AwardList.Add(int.Parse(items[40]));
			m_AccomplishList.Add(int.Parse(items[41]));
			m_AwardList.Add(int.Parse(items[42]));
			m_AccomplishList.Add(int.Parse(items[43]));
			m_AwardList.Add(int.Parse(items[44]));
			m_AccomplishList.Add(int.Parse(items[45]));
			m_AwardList.Add(int.Parse(items[46]));
			// The count limit is the last column read, after the 21 pairs.
			m_CountLimit = int.Parse(items[47]);
			mIsInit = true;
		}

		public int GetId()
		{
			return ID;
		}

		// 延迟加载
		private void Init()
		{
			// Column 0 is skipped since Load already set the id; with an empty stored row, Split
			// returns one item and items[1] throws.
			string[] items = dataRow.Split('\t');
			m_FirstName = items[1];
			m_AccumulatedName = items[2];
			m_FirstNotice = int.Parse(items[3]);
			m_AccumulatedNotice = int.Parse(items[4]);
			m_AccomplishList.Add(int.Parse(items[5]));
			m_AwardList.Add(int.Parse(items[6]));
			m_AccomplishList.Add(int.Parse(items[7]));
			m_AwardList.Add(int.Parse(items[8]));
			m_AccomplishList.Add(int.Parse(items[9]));
			m_AwardList.Add(int.Parse(items[10]));
			m_AccomplishList.Add(int.Parse(items[11]));
			m_AwardList.Add(int.Parse(items[12]));
			m_AccomplishList.Add(int.Parse(items[13]));
			m_AwardList.Add(int.Parse(items[14]));
			m_AccomplishList.Add(int.Parse(items[15]));
			m_AwardList.Add(int.Parse(items[16]));
			m_AccomplishList.Add(int.Parse(items[17]));
			m_AwardList.Add(int.Parse(items[18]));
			m_AccomplishList.Add(int.Parse(items[19]));
			m_AwardList.Add(int.Parse(items[20]));
			m_AccomplishList.Add(int.Parse(items[21]));
			m_AwardList.Add(int.Parse(items[22]));
			m_AccomplishList.Add(int.Parse(items[23]));
			m_AwardList.Add(int.Parse(items[24]));
			m_AccomplishList.Add(int.Parse(items[25]));
			m_AwardList.Add(int.Parse(items[26]));
			m_AccomplishList.Add(int.Parse(items[27]));
			m_AwardList.Add(int.Parse(items[28]));
			m_AccomplishList.Add(int.Parse(items[29]));
			m_AwardList.Add(int.Parse(items[30]));
			m_AccomplishList.Add(int.Parse(items[31]));
			m_AwardList.Add(int.Parse(items[32]));
			m_AccomplishList.Add(int.Parse(items[33]));
			m_AwardList.Add(int.Parse(items[34]));
			m_AccomplishList.Add(int.Parse(items[35]));
			m_AwardList.Add(int.Parse(items[36]));
			m_AccomplishList.Add(int.Parse(items[37]));
			m_AwardList.Add(int.Parse(items[38]));
			m_AccomplishList.Add(int.Parse(items[39]));
			m_AwardList.Add(int.Parse(items[40]));
			m_AccomplishList.Add(int.Parse(items[41]));
			m_AwardList.Add(int.Parse(items[42]));
			m_AccomplishList.Add(int.Parse(items[43]));
			m_AwardList.Add(int.Parse(items[44]));
			m_AccomplishList.Add(int.Parse(items[45]));
			m_AwardList.Add(int.Parse(items[46]));
			m_CountLimit = int.Parse(items[47]);
			mIsInit = true;
			// Clearing the row text after parsing leaves only the parsed fields.
			dataRow = string.Empty;
		}
	}
}
