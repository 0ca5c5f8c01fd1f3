/*
 * Holds one parsed row of a seven-column tab-separated table: id, name, description, icon item id,
 * button name, logic type and param. Load parses every column, or with DataProvider.IsDelayLoad
 * set it stores the row and parses only the id; getters other than Id then call Init once, guarded
 * by mIsInit, to parse the rest.
 */
namespace Shark
{
	public class Tab_GuildWelfareBase : IDataUnit
	{
		// 成员
		private int m_Id;
		private string m_Name;
		private string m_Descript;
		private int m_IconItemId;
		private string m_BtnName;
		private int m_LogicType;
		private int m_Param;
		private string dataRow = string.Empty;
		private bool mIsInit = false;

		// 属性
		public int Id
		{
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

		public string Descript
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_Descript;
			}
			set
			{
				m_Descript = value;
			}
		}

		public int IconItemId
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_IconItemId;
			}
			set
			{
				m_IconItemId = value;
			}
		}

		public string BtnName
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_BtnName;
			}
			set
			{
				m_BtnName = value;
			}
		}

		public int LogicType
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_LogicType;
			}
			set
			{
				m_LogicType = value;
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

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Reads only the text before the first tab; a row with no tab throws.
				m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
				return;
			}

			// Needs seven columns; int.Parse throws FormatException on blank columns 0, 3, 5 or 6.
			string[] items = dataRow.Split('\t');
			m_Id = int.Parse(items[0]);
			m_Name = items[1];
			m_Descript = items[2];
			m_IconItemId = int.Parse(items[3]);
			m_BtnName = items[4];
			m_LogicType = int.Parse(items[5]);
			m_Param = int.Parse(items[6]);
			mIsInit = true;
		}

		public int GetId()
		{
			return Id;
		}

		// 延迟加载
		private void Init()
		{
			string[] items = dataRow.Split('\t');
			m_Name = items[1];
			m_Descript = items[2];
			m_IconItemId = int.Parse(items[3]);
			m_BtnName = items[4];
			m_LogicType = int.Parse(items[5]);
			m_Param = int.Parse(items[6]);
			mIsInit = true;
			// The stored row is dropped once parsed.
			dataRow = string.Empty;
		}
	}
}
