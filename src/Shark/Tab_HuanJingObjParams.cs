/*
 * Parses one tab-separated row into an Id, three integer columns and two text columns, either at
 * once or on first use. With DataProvider.IsDelayLoad set, Load keeps the raw row and parses only
 * the Id. The first read of any other property runs Init, which parses columns 1 to 5 and clears
 * the row.
 */
using System;
namespace Shark
{
	public class Tab_HuanJingObjParams : IDataUnit
	{
		private	int	m_Id;
		private	int	m_Type;
		private	int	m_FreeOrFixed;
		private	int	m_DefaultFOV;
		private string m_ResPath;
		private string m_ModelPath;
		public int Id
		{
			get
			{
				return this.m_Id;
			}
			set
			{
				this.m_Id = value;
			}
		}
		public void Load( string dataRow )
		{
			if ( DataProvider.IsDelayLoad ) 
			{
				this.dataRow = dataRow;
				this.m_Id = int.Parse( dataRow.Substring( 0, dataRow.IndexOf( '\t' ) ) );
				return;
			}
			string[]fields = dataRow.Split( new char[]{'\t'} );
			this.m_Id	= int.Parse( fields[ 0 ] );
			this.m_Type	= int.Parse( fields[ 1 ] );
			this.m_FreeOrFixed	= int.Parse( fields[ 2 ] );
			this.m_DefaultFOV	= int.Parse( fields[ 3 ] );
			// ResPath and ModelPath are stored exactly as read, so an empty column becomes an
			// empty string rather than null.
			this.m_ResPath	= fields[ 4 ];
			this.m_ModelPath	= fields[ 5 ];
			// Setting mIsInit here keeps the getters from calling Init, since dataRow is still
			// empty on this path.
			this.mIsInit = true;
		}
		public int GetId()
		{
			return this.Id;
		}
		public int Type
		{
			get
			{
				if (!this.mIsInit){ this.Init(); }
				return this.m_Type;
			}
			set
			{
				this.m_Type = value;
			}
		}
		public int FreeOrFixed
		{
			get
			{
				if (!this.mIsInit){ this.Init(); }
				return this.m_FreeOrFixed;
			}
			set
			{
				this.m_FreeOrFixed = value;
			}
		}
		public int DefaultFOV
		{
			get
			{
				if (!this.mIsInit){ this.Init(); }
				return this.m_DefaultFOV;
			}
			set
			{
				this.m_DefaultFOV = value;
			}
		}
		public string ResPath
		{
			get
			{
				if (!this.mIsInit){ this.Init(); }
				return this.m_ResPath;
			}
			set
			{
				this.m_ResPath = value;
			}
		}
		public string ModelPath
		{
			get
			{
				if (!this.mIsInit){ this.Init(); }
				return this.m_ModelPath;
			}
			set
			{
				this.m_ModelPath = value;
			}
		}
		private string dataRow = string.Empty;
		private	bool	mIsInit;
		private void Init()
		{
			// Column 0 is skipped because Load already parsed the Id from it.
			string[]fields = this.dataRow.Split( new char[]{'\t'} );
			this.m_Type	= int.Parse( fields[ 1 ] );
			this.m_FreeOrFixed	= int.Parse( fields[ 2 ] );
			this.m_DefaultFOV	= int.Parse( fields[ 3 ] );
			this.m_ResPath	= fields[ 4 ];
			this.m_ModelPath	= fields[ 5 ];
			this.mIsInit = true;
			this.dataRow = string.Empty;
		}
	};
	public class Tab_HuanJingObjParamsProvider : DataInstance< Tab_HuanJingObjParams >
	{
	}
}
