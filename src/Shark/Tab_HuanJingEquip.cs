/*
 * Holds one parsed row of a seven-column tab-separated table: an id, two strings, a quality and
 * three base ids. Load parses it fully, or in delayed mode (DataProvider.IsDelayLoad) parses only
 * the id and leaves the rest to Init, which the other getters call once while mIsInit is false.
 */
namespace Shark
{
	using System.Collections.Generic;

	public class Tab_HuanJingEquip : IDataUnit
	{
		// 成员
		private int m_ID;
		private string m_TitleEquip;
		private string m_TitleEquipInfo;
		private int m_Quality;
		/// <summary>
		/// Three ids from columns 4, 5 and 6, in that order; they are appended, so only one parse
		/// may run.
		/// </summary>
		private List<int> m_HuanJingBaseIdList = new List<int>();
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

		public string TitleEquip
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_TitleEquip;
			}
			set
			{
				m_TitleEquip = value;
			}
		}

		public string TitleEquipInfo
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_TitleEquipInfo;
			}
			set
			{
				m_TitleEquipInfo = value;
			}
		}

		public int Quality
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_Quality;
			}
			set
			{
				m_Quality = value;
			}
		}

		public List<int> HuanJingBaseIdList
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_HuanJingBaseIdList;
			}
			set
			{
				m_HuanJingBaseIdList = value;
			}
		}

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Parses the id from the text before the first tab; a row with no tab throws.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
				return;
			}

			// Needs at least seven columns; a blank quality or id column throws FormatException.
			string[] items = dataRow.Split('\t');
			m_ID = int.Parse(items[0]);
			m_TitleEquip = items[1];
			m_TitleEquipInfo = items[2];
			m_Quality = int.Parse(items[3]);
			m_HuanJingBaseIdList.Add(int.Parse(items[4]));
			m_HuanJingBaseIdList.Add(int.Parse(items[5]));
			m_HuanJingBaseIdList.Add(int.Parse(items[6]));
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
			m_TitleEquip = items[1];
			m_TitleEquipInfo = items[2];
			m_Quality = int.Parse(items[3]);
			m_HuanJingBaseIdList.Add(int.Parse(items[4]));
			m_HuanJingBaseIdList.Add(int.Parse(items[5]));
			m_HuanJingBaseIdList.Add(int.Parse(items[6]));
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
}
