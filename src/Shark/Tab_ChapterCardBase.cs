namespace Shark
{
	/// <summary>
	/// One chapter card row: id and the card icon name.
	/// </summary>
	public class Tab_ChapterCardBase : IDataUnit
	{
		// 成员
		private int m_Id;
		private string m_CardIconName;
		private string dataRow = string.Empty;
		private bool mIsInit = false;

		// 属性
		/// <summary>
		/// The table, as Tab_ChapterCardBaseProvider.Instance; the panel reads it from here.
		/// </summary>
		public static DataInstance<Tab_ChapterCardBase> Instance
		{
			get
			{
				return Tab_ChapterCardBaseProvider.Instance;
			}
		}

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

		public string CardIconName
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_CardIconName;
			}
			set
			{
				m_CardIconName = value;
			}
		}

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
				return;
			}

			// Columns: 0 id, 1 card icon name.
			string[] items = dataRow.Split('\t');
			m_Id = int.Parse(items[0]);
			m_CardIconName = items[1];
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
			m_CardIconName = items[1];
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
}
