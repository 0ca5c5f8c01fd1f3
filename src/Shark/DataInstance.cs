namespace Shark
{
	using System.Collections.Generic;

	/// <summary>
	/// Lets DataProvider fill a table and publish it without knowing its row type.
	/// </summary>
	internal interface IDataTable
	{
		void AddRow(string dataRow);

		void SetAsInstance();
	}

	/// <summary>
	/// One table's rows by id. Every Tab_XProvider derives from it and adds nothing, so
	/// Tab_XProvider.Instance is the table that DataProvider.Init last loaded, or an empty one
	/// before that.
	/// </summary>
	public class DataInstance<T> : IDataTable where T : IDataUnit, new()
	{
		// 成员
		private static DataInstance<T> s_Instance;
		private Dictionary<int, T> m_DataDict = new Dictionary<int, T>();

		// 属性
		public static DataInstance<T> Instance
		{
			get
			{
				if (s_Instance == null)
				{
					s_Instance = new DataInstance<T>();
				}
				return s_Instance;
			}
		}

		/// <summary>
		/// The row with that id, or null when the table has none.
		/// </summary>
		public T GetDataById(int id)
		{
			T data;
			if (m_DataDict.TryGetValue(id, out data))
			{
				return data;
			}
			return default(T);
		}

		public Dictionary<int, T> GetData()
		{
			return m_DataDict;
		}

		// A later row with the same id replaces the earlier one.
		void IDataTable.AddRow(string dataRow)
		{
			T data = new T();
			data.Load(dataRow);
			m_DataDict[data.GetId()] = data;
		}

		void IDataTable.SetAsInstance()
		{
			s_Instance = this;
		}
	}
}
