/*
 * Parses one tab-separated row of six integer columns (the Id and five more), either at once or on
 * first use. With DataProvider.IsDelayLoad set, Load keeps the raw text and parses only the Id.
 * The first read of any other property calls Init, which parses columns 1 to 5 and clears the
 * text.
 */
using System;
namespace Shark
{
	public class Tab_GuideType : IDataUnit
	{
		private	int	m_Id;
		private	int	m_GuideID;
		private	int	m_GuideType;
		private	int	m_Param;
		private	int	m_OpenDepUI;
		private	int	m_FuncId;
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
				// Id is the text before the first tab, so "12\t3\t..." gives 12. A row without a
				// tab makes Substring throw.
				this.m_Id = int.Parse( dataRow.Substring( 0, dataRow.IndexOf( '\t' ) ) );
				return;
			}
			string[]fields = dataRow.Split( new char[]{'\t'} );
			this.m_Id	= int.Parse( fields[ 0 ] );
			this.m_GuideID	= int.Parse( fields[ 1 ] );
			this.m_GuideType	= int.Parse( fields[ 2 ] );
			this.m_Param	= int.Parse( fields[ 3 ] );
			this.m_OpenDepUI	= int.Parse( fields[ 4 ] );
			this.m_FuncId	= int.Parse( fields[ 5 ] );
			this.mIsInit = true;
		}
		public int GetId()
		{
			return this.Id;
		}
		public int GuideID
		{
			get
			{
				if (!this.mIsInit){ this.Init(); }
				return this.m_GuideID;
			}
			set
			{
				// A value set before the first read of a delay-loaded row does not last, because
				// that read runs Init and overwrites it.
				this.m_GuideID = value;
			}
		}
		public int GuideType
		{
			get
			{
				if (!this.mIsInit){ this.Init(); }
				return this.m_GuideType;
			}
			set
			{
				this.m_GuideType = value;
			}
		}
		public int Param
		{
			get
			{
				if (!this.mIsInit){ this.Init(); }
				return this.m_Param;
			}
			set
			{
				this.m_Param = value;
			}
		}
		public int OpenDepUI
		{
			get
			{
				if (!this.mIsInit){ this.Init(); }
				return this.m_OpenDepUI;
			}
			set
			{
				this.m_OpenDepUI = value;
			}
		}
		public int FuncId
		{
			get
			{
				if (!this.mIsInit){ this.Init(); }
				return this.m_FuncId;
			}
			set
			{
				this.m_FuncId = value;
			}
		}
		private string dataRow = string.Empty;
		private	bool	mIsInit;
		private void Init()
		{
			// Init skips column 0 because Load already set m_Id. Columns 1 to 5 must line up with
			// the direct path in Load.
			string[]fields = this.dataRow.Split( new char[]{'\t'} );
			this.m_GuideID	= int.Parse( fields[ 1 ] );
			this.m_GuideType	= int.Parse( fields[ 2 ] );
			this.m_Param	= int.Parse( fields[ 3 ] );
			this.m_OpenDepUI	= int.Parse( fields[ 4 ] );
			this.m_FuncId	= int.Parse( fields[ 5 ] );
			this.mIsInit = true;
			this.dataRow = string.Empty;
		}
	};
	public class Tab_GuideTypeProvider : DataInstance< Tab_GuideType >
	{
	}
}
