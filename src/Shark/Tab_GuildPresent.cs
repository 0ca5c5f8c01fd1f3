/*
 * Holds one parsed row of a tab-separated table with an id, two strings, two integers, nine item
 * ids and two reward money type and amount pairs. Load parses all 18 columns at once, or in
 * delayed mode (DataProvider.IsDelayLoad) keeps the row and parses only the id, leaving the rest
 * to Init on the first read of any other property. mIsInit guards that parse so the appending list
 * fills run only once.
 */
namespace Shark
{
	using System.Collections.Generic;

	public class Tab_GuildPresent : IDataUnit
	{
		// 成员
		private int m_ID;
		private string m_Name;
		private string m_IconPath;
		/// <summary>
		/// Nine entries from columns 5 to 13, in column order.
		/// </summary>
		private List<int> m_ItemIDList = new List<int>();
		/// <summary>
		/// Paired by position with RewardMoneyList: index 0 comes from columns 14 and 15, index 1
		/// from columns 16 and 17.
		/// </summary>
		private List<int> m_RewardMoneyTypeList = new List<int>();
		private List<int> m_RewardMoneyList = new List<int>();
		private int m_JobLimit;
		private int m_AttrID;
		private string dataRow = string.Empty;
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

		public string IconPath
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_IconPath;
			}
			set
			{
				m_IconPath = value;
			}
		}

		public int JobLimit
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_JobLimit;
			}
			set
			{
				m_JobLimit = value;
			}
		}

		public int AttrID
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_AttrID;
			}
			set
			{
				m_AttrID = value;
			}
		}

		public List<int> ItemIDList
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_ItemIDList;
			}
			set
			{
				m_ItemIDList = value;
			}
		}

		public List<int> RewardMoneyTypeList
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_RewardMoneyTypeList;
			}
			set
			{
				m_RewardMoneyTypeList = value;
			}
		}

		public List<int> RewardMoneyList
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_RewardMoneyList;
			}
			set
			{
				m_RewardMoneyList = value;
			}
		}

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Parses only the leading column; without a tab Substring gets length -1 and
				// throws.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
				return;
			}

			// Needs at least 18 columns; a missing column throws IndexOutOfRangeException and a
			// blank numeric one throws FormatException.
			string[] items = dataRow.Split('\t');
			m_ID = int.Parse(items[0]);
			m_Name = items[1];
			m_IconPath = items[2];
			m_JobLimit = int.Parse(items[3]);
			m_AttrID = int.Parse(items[4]);
			m_ItemIDList.Add(int.Parse(items[5]));
			m_ItemIDList.Add(int.Parse(items[6]));
			m_ItemIDList.Add(int.Parse(items[7]));
			m_ItemIDList.Add(int.Parse(items[8]));
			m_ItemIDList.Add(int.Parse(items[9]));
			m_ItemIDList.Add(int.Parse(items[10]));
			m_ItemIDList.Add(int.Parse(items[11]));
			m_ItemIDList.Add(int.Parse(items[12]));
			m_ItemIDList.Add(int.Parse(items[13]));
			// Type and amount columns alternate, so the two lists grow together and stay the same
			// length.
			m_RewardMoneyTypeList.Add(int.Parse(items[14]));
			m_RewardMoneyList.Add(int.Parse(items[15]));
			m_RewardMoneyTypeList.Add(int.Parse(items[16]));
			m_RewardMoneyList.Add(int.Parse(items[17]));
			mIsInit = true;
		}

		public int GetId()
		{
			return ID;
		}

		// 延迟加载
		private void Init()
		{
			string[] items = dataRow.Split('\t');
			m_Name = items[1];
			m_IconPath = items[2];
			m_JobLimit = int.Parse(items[3]);
			m_AttrID = int.Parse(items[4]);
			m_ItemIDList.Add(int.Parse(items[5]));
			m_ItemIDList.Add(int.Parse(items[6]));
			m_ItemIDList.Add(int.Parse(items[7]));
			m_ItemIDList.Add(int.Parse(items[8]));
			m_ItemIDList.Add(int.Parse(items[9]));
			m_ItemIDList.Add(int.Parse(items[10]));
			m_ItemIDList.Add(int.Parse(items[11]));
			m_ItemIDList.Add(int.Parse(items[12]));
			m_ItemIDList.Add(int.Parse(items[13]));
			m_RewardMoneyTypeList.Add(int.Parse(items[14]));
			m_RewardMoneyList.Add(int.Parse(items[15]));
			m_RewardMoneyTypeList.Add(int.Parse(items[16]));
			m_RewardMoneyList.Add(int.Parse(items[17]));
			mIsInit = true;
			// The kept row is released once its values are in the fields.
			dataRow = string.Empty;
		}
	}
}
