namespace Shark
{
	/// <summary>
	/// One real-money product row: name, price in cents, how its purchase limit refreshes
	/// (ERefreshType), the mission data id that counts purchases, the limit, shop and store ids.
	/// </summary>
	public class Tab_RMB : IDataUnit
	{
		// 成员
		private int m_ID;
		private string m_Name;
		private int m_Price;
		private int m_RefreshType;
		private int m_MDId;
		private int m_LimitValue;
		private int m_ShopId;
		private string m_PlatformProductId;
		private string dataRow = string.Empty;
		private bool mIsInit = false;

		// 属性
		/// <summary>
		/// The table, as Tab_RMBProvider.Instance; the panel reads it from here.
		/// </summary>
		public static DataInstance<Tab_RMB> Instance
		{
			get
			{
				return Tab_RMBProvider.Instance;
			}
		}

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

		public int Price
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_Price;
			}
			set
			{
				m_Price = value;
			}
		}

		public int RefreshType
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_RefreshType;
			}
			set
			{
				m_RefreshType = value;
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

		public int LimitValue
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_LimitValue;
			}
			set
			{
				m_LimitValue = value;
			}
		}

		public int ShopId
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_ShopId;
			}
			set
			{
				m_ShopId = value;
			}
		}

		public string PlatformProductId
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_PlatformProductId;
			}
			set
			{
				m_PlatformProductId = value;
			}
		}

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
				return;
			}

			// Columns: 0 id, 1 name, 2 price in cents, 3 refresh type, 4 mission data id, 5 limit,
			// 6 shop id, 7 store product id.
			string[] items = dataRow.Split('\t');
			m_ID = int.Parse(items[0]);
			m_Name = items[1];
			m_Price = int.Parse(items[2]);
			m_RefreshType = int.Parse(items[3]);
			m_MDId = int.Parse(items[4]);
			m_LimitValue = int.Parse(items[5]);
			m_ShopId = int.Parse(items[6]);
			m_PlatformProductId = items[7];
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
			m_Price = int.Parse(items[2]);
			m_RefreshType = int.Parse(items[3]);
			m_MDId = int.Parse(items[4]);
			m_LimitValue = int.Parse(items[5]);
			m_ShopId = int.Parse(items[6]);
			m_PlatformProductId = items[7];
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
}
