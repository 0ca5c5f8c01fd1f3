/*
 * Holds one parsed row of a 17-column tab-separated table: an id, a name, several integer type,
 * quality and unlock values, an equip string, a boolean, two icon button strings, an icon, an
 * object id and two story strings. Load parses all of it unless DataProvider.IsDelayLoad is set,
 * in which case it keeps the row and parses only the id. Each getter other than Id then calls Init
 * on first read, which parses the kept row once, sets mIsInit and discards the row; the appended
 * icon list is why that one-time guard is needed.
 */
namespace Shark
{
	using System.Collections.Generic;

	public class Tab_HuanJingBase : IDataUnit
	{
		// 成员
		private int m_Id;
		private string m_Name;
		private int m_Type;
		private int m_TypeMini;
		private int m_Modle;
		private int m_Quality;
		private int m_UnlockType;
		private int m_UnlockParam;
		private int m_UnlockParamSec;
		/// <summary>
		/// Kept as the raw column text, not parsed into numbers.
		/// </summary>
		private string m_HuanJingEquip;
		/// <summary>
		/// True only when column 10 reads "true" in any casing.
		/// </summary>
		private bool m_HuanJingJiBan;
		/// <summary>
		/// Two entries, columns 11 and 12 in order, stored as raw strings.
		/// </summary>
		private List<string> m_IconButtonList = new List<string>();
		private string m_Icon;
		private int m_FakeObjId;
		private string m_StoryTitle;
		private string m_StoryInfo;
		private string dataRow = string.Empty;
		/// <summary>
		/// Setters do not set this, so in delayed mode a later first getter still runs Init and
		/// replaces fields set earlier.
		/// </summary>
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

		public int Type
		{
			get
			{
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

		public int TypeMini
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_TypeMini;
			}
			set
			{
				m_TypeMini = value;
			}
		}

		public int Modle
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_Modle;
			}
			set
			{
				m_Modle = value;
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

		public int UnlockType
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_UnlockType;
			}
			set
			{
				m_UnlockType = value;
			}
		}

		public int UnlockParam
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_UnlockParam;
			}
			set
			{
				m_UnlockParam = value;
			}
		}

		public int UnlockParamSec
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_UnlockParamSec;
			}
			set
			{
				m_UnlockParamSec = value;
			}
		}

		public string HuanJingEquip
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_HuanJingEquip;
			}
			set
			{
				m_HuanJingEquip = value;
			}
		}

		public bool HuanJingJiBan
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_HuanJingJiBan;
			}
			set
			{
				m_HuanJingJiBan = value;
			}
		}

		public List<string> IconButtonList
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_IconButtonList;
			}
			set
			{
				m_IconButtonList = value;
			}
		}

		public string Icon
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_Icon;
			}
			set
			{
				m_Icon = value;
			}
		}

		public int FakeObjId
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_FakeObjId;
			}
			set
			{
				m_FakeObjId = value;
			}
		}

		public string StoryTitle
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_StoryTitle;
			}
			set
			{
				m_StoryTitle = value;
			}
		}

		public string StoryInfo
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_StoryInfo;
			}
			set
			{
				m_StoryInfo = value;
			}
		}

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Only the leading id is parsed now; with no tab in the row Substring throws.
				m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
				return;
			}

			// Needs at least 17 columns; fewer throw IndexOutOfRangeException, and int.Parse
			// throws FormatException on a blank numeric column.
			string[] items = dataRow.Split('\t');
			m_Id = int.Parse(items[0]);
			m_Name = items[1];
			m_Type = int.Parse(items[2]);
			m_TypeMini = int.Parse(items[3]);
			m_Modle = int.Parse(items[4]);
			m_Quality = int.Parse(items[5]);
			m_UnlockType = int.Parse(items[6]);
			m_UnlockParam = int.Parse(items[7]);
			m_UnlockParamSec = int.Parse(items[8]);
			m_HuanJingEquip = items[9];
			// Text other than some casing of "true", such as "1", yields false.
			m_HuanJingJiBan = items[10].ToUpper().Equals("TRUE");
			m_IconButtonList.Add(items[11]);
			m_IconButtonList.Add(items[12]);
			m_Icon = items[13];
			m_FakeObjId = int.Parse(items[14]);
			m_StoryTitle = items[15];
			m_StoryInfo = items[16];
			mIsInit = true;
		}

		public int GetId()
		{
			return Id;
		}

		// 延迟加载
		private void Init()
		{
			// Same column layout as Load, minus column 0, which Load already parsed.
			string[] items = dataRow.Split('\t');
			m_Name = items[1];
			m_Type = int.Parse(items[2]);
			m_TypeMini = int.Parse(items[3]);
			m_Modle = int.Parse(items[4]);
			m_Quality = int.Parse(items[5]);
			m_UnlockType = int.Parse(items[6]);
			m_UnlockParam = int.Parse(items[7]);
			m_UnlockParamSec = int.Parse(items[8]);
			m_HuanJingEquip = items[9];
			m_HuanJingJiBan = items[10].ToUpper().Equals("TRUE");
			m_IconButtonList.Add(items[11]);
			m_IconButtonList.Add(items[12]);
			m_Icon = items[13];
			m_FakeObjId = int.Parse(items[14]);
			m_StoryTitle = items[15];
			m_StoryInfo = items[16];
			mIsInit = true;
			// The row text is released once all fields hold their values.
			dataRow = string.Empty;
		}
	}
}
