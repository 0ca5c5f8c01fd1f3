/*
 * Holds one parsed row of a five-column tab-separated table of integers: an id, a base id, a slot,
 * a cost item id and a cost item count. Load parses every column, or with DataProvider.IsDelayLoad
 * set keeps the row and parses only the id, leaving Init to parse the rest on the first read of
 * any other property.
 */
namespace Shark
{
	public class Tab_HuanJingEquipSlot : IDataUnit
	{
		// 成员
		private int m_ID;
		private int m_HuanJingBaseId;
		private int m_Slot;
		private int m_CostItemId;
		private int m_CostItemCount;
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

		public int HuanJingBaseId
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_HuanJingBaseId;
			}
			set
			{
				m_HuanJingBaseId = value;
			}
		}

		public int Slot
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_Slot;
			}
			set
			{
				m_Slot = value;
			}
		}

		public int CostItemId
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_CostItemId;
			}
			set
			{
				m_CostItemId = value;
			}
		}

		public int CostItemCount
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_CostItemCount;
			}
			set
			{
				m_CostItemCount = value;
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

			// All five columns are integers; a blank or non-numeric one throws FormatException,
			// and a short row throws IndexOutOfRangeException.
			string[] items = dataRow.Split('\t');
			m_ID = int.Parse(items[0]);
			m_HuanJingBaseId = int.Parse(items[1]);
			m_Slot = int.Parse(items[2]);
			m_CostItemId = int.Parse(items[3]);
			m_CostItemCount = int.Parse(items[4]);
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
			m_HuanJingBaseId = int.Parse(items[1]);
			m_Slot = int.Parse(items[2]);
			m_CostItemId = int.Parse(items[3]);
			m_CostItemCount = int.Parse(items[4]);
			mIsInit = true;
			// Frees the row after its values are stored.
			dataRow = string.Empty;
		}
	}
}
