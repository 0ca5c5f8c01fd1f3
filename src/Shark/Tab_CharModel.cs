namespace Shark
{
	/// <summary>
	/// One character model row: id and the model prefab path.
	/// </summary>
	public class Tab_CharModel : IDataUnit
	{
		// 成员
		private int m_Id;
		private string m_ResPath;
		private string dataRow = string.Empty;
		private bool mIsInit = false;

		// 属性
		/// <summary>
		/// The table, as Tab_CharModelProvider.Instance; the panel reads it from here.
		/// </summary>
		public static DataInstance<Tab_CharModel> Instance
		{
			get
			{
				return Tab_CharModelProvider.Instance;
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

		public string ResPath
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_ResPath;
			}
			set
			{
				m_ResPath = value;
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

			// Columns: 0 id, 1 model prefab path.
			string[] items = dataRow.Split('\t');
			m_Id = int.Parse(items[0]);
			m_ResPath = items[1];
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
			m_ResPath = items[1];
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
}
