/*
 * Holds one gift row of an operation activity and parses it from a tab-separated line in one of
 * two ways. When DataProvider.IsDelayLoad is false, Load parses all 26 columns at once. When it is
 * true, Load keeps the line's text and reads only the id, and the first read of any other property
 * calls Init to parse the rest. The table itself is held by Tab_OperationActivityGiftProvider, and
 * DataProvider fills it through Load and GetId.
 */
namespace Shark
{
	using System.Collections.Generic;

	/// <summary>
	/// One gift row of an operation activity (the first top-up panel reads rows 1600 to 1602):
	/// how it is bought, the mission data id that records it, what it shows and the items it gives.
	/// </summary>
	public class Tab_OperationActivityGift : IDataUnit
	{
		// 成员
		private int m_ID;
		private int m_Type;
		private int m_BuyType;
		private int m_RMBID;
		private int m_Param;
		private int m_MDId;
		private int m_ShowType;
		private int m_showModel;
		private int m_Power;
		/// <summary>
		/// Four entries per parsed row, in the order of columns 9 to 12.
		/// </summary>
		private List<int> m_GiftJobIDList = new List<int>();
		private int m_GiftJobNum;
		/// <summary>
		/// Six item ids, paired by index with the six counts in m_GiftNumList.
		/// </summary>
		private List<int> m_GiftIDList = new List<int>();
		private List<int> m_GiftNumList = new List<int>();
		private string dataRow = string.Empty;
		/// <summary>
		/// False only from a delayed Load until the first read of a property other than ID.
		/// </summary>
		private bool mIsInit = false;

		// 属性
		/// <summary>
		/// The table, as Tab_OperationActivityGiftProvider.Instance; the panel reads it from here.
		/// </summary>
		public static DataInstance<Tab_OperationActivityGift> Instance
		{
			get
			{
				return Tab_OperationActivityGiftProvider.Instance;
			}
		}

		/// <summary>
		/// ID never calls Init, so when DataInstance keys the row through GetId right after a
		/// delayed Load, the full parse is not forced.
		/// </summary>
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

		public int Type
		{
			get
			{
				// In delay mode, a bad column throws here, at the first read, instead of inside
				// DataProvider's per-row catch at load time. For example, Program's read of Type
				// on row 1600 would be where that happens.
				if (!mIsInit)
				{
					Init();
				}
				return m_Type;
			}
			set
			{
				m_Type = value;
			}
		}

		public int BuyType
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_BuyType;
			}
			set
			{
				m_BuyType = value;
			}
		}

		public int RMBID
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_RMBID;
			}
			set
			{
				m_RMBID = value;
			}
		}

		public int Param
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_Param;
			}
			set
			{
				m_Param = value;
			}
		}

		public int MDId
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_MDId;
			}
			set
			{
				m_MDId = value;
			}
		}

		public int ShowType
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_ShowType;
			}
			set
			{
				m_ShowType = value;
			}
		}

		public int showModel
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_showModel;
			}
			set
			{
				m_showModel = value;
			}
		}

		public int Power
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_Power;
			}
			set
			{
				m_Power = value;
			}
		}

		public List<int> GiftJobIDList
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_GiftJobIDList;
			}
			set
			{
				m_GiftJobIDList = value;
			}
		}

		public int GiftJobNum
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_GiftJobNum;
			}
			set
			{
				m_GiftJobNum = value;
			}
		}

		public List<int> GiftIDList
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_GiftIDList;
			}
			set
			{
				m_GiftIDList = value;
			}
		}

		public List<int> GiftNumList
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_GiftNumList;
			}
			set
			{
				m_GiftNumList = value;
			}
		}

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// This takes the text before the first tab, so "1600\t..." gives 1600. A row with
				// no tab makes IndexOf return -1 and Substring throw, which DataProvider logs as a
				// bad row.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
				return;
			}

			// Columns: 0 id, 1 activity type, 2 buy type (1 bought through Tab_RMB row RMBID, else
			// unlocked by a top-up total of Param), 3 RMB id, 4 param, 5 mission data id, 6 show
			// type (-1 model, 1 card, 2 class model), 7 model or card id, 8 power, 9 to 12 one item
			// id per class, 13 class item count, 14 to 19 item ids, 20 to 25 their counts (-1 for
			// an empty slot).
			string[] items = dataRow.Split('\t');
			m_ID = int.Parse(items[0]);
			m_Type = int.Parse(items[1]);
			m_BuyType = int.Parse(items[2]);
			m_RMBID = int.Parse(items[3]);
			m_Param = int.Parse(items[4]);
			m_MDId = int.Parse(items[5]);
			m_ShowType = int.Parse(items[6]);
			m_showModel = int.Parse(items[7]);
			m_Power = int.Parse(items[8]);
			// Add appends to the lists created with the object, so a fresh row ends with 4, 6 and
			// 6 entries.
			m_GiftJobIDList.Add(int.Parse(items[9]));
			m_GiftJobIDList.Add(int.Parse(items[10]));
			m_GiftJobIDList.Add(int.Parse(items[11]));
			m_GiftJobIDList.Add(int.Parse(items[12]));
			m_GiftJobNum = int.Parse(items[13]);
			m_GiftIDList.Add(int.Parse(items[14]));
			m_GiftIDList.Add(int.Parse(items[15]));
			m_GiftIDList.Add(int.Parse(items[16]));
			m_GiftIDList.Add(int.Parse(items[17]));
			m_GiftIDList.Add(int.Parse(items[18]));
			m_GiftIDList.Add(int.Parse(items[19]));
			m_GiftNumList.Add(int.Parse(items[20]));
			m_GiftNumList.Add(int.Parse(items[21]));
			m_GiftNumList.Add(int.Parse(items[22]));
			m_GiftNumList.Add(int.Parse(items[23]));
			m_GiftNumList.Add(int.Parse(items[24]));
			m_GiftNumList.Add(int.Parse(items[25]));
			mIsInit = true;
		}

		public int GetId()
		{
			return ID;
		}

		// 延迟加载
		private void Init()
		{
			// Column 0 is skipped because Load has already set m_ID.
			string[] items = dataRow.Split('\t');
			m_Type = int.Parse(items[1]);
			m_BuyType = int.Parse(items[2]);
			m_RMBID = int.Parse(items[3]);
			m_Param = int.Parse(items[4]);
			m_MDId = int.Parse(items[5]);
			m_ShowType = int.Parse(items[6]);
			m_showModel = int.Parse(items[7]);
			m_Power = int.Parse(items[8]);
			m_GiftJobIDList.Add(int.Parse(items[9]));
			m_GiftJobIDList.Add(int.Parse(items[10]));
			m_GiftJobIDList.Add(int.Parse(items[11]));
			m_GiftJobIDList.Add(int.Parse(items[12]));
			m_GiftJobNum = int.Parse(items[13]);
			m_GiftIDList.Add(int.Parse(items[14]));
			m_GiftIDList.Add(int.Parse(items[15]));
			m_GiftIDList.Add(int.Parse(items[16]));
			m_GiftIDList.Add(int.Parse(items[17]));
			m_GiftIDList.Add(int.Parse(items[18]));
			m_GiftIDList.Add(int.Parse(items[19]));
			m_GiftNumList.Add(int.Parse(items[20]));
			m_GiftNumList.Add(int.Parse(items[21]));
			m_GiftNumList.Add(int.Parse(items[22]));
			m_GiftNumList.Add(int.Parse(items[23]));
			m_GiftNumList.Add(int.Parse(items[24]));
			m_GiftNumList.Add(int.Parse(items[25]));
			mIsInit = true;
			// Once mIsInit is set, no later read parses again, so the lists don't get a second set
			// of entries. Clearing the text drops the copy the row no longer needs.
			dataRow = string.Empty;
		}
	}
}
