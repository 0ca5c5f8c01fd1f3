/*
 * Parses one tab-separated row into an Id, two text columns and two integer columns, either at
 * once or on first use. With DataProvider.IsDelayLoad set, Load keeps the raw row and parses only
 * the Id. The first read of Name, Icon, FormationDesc or AttrDesc then calls Init to parse the
 * rest.
 */
using System;
namespace Shark
{
	public class Tab_GuildFormationType : IDataUnit
	{
		private	int	m_Id;
		private string m_Name;
		private string m_Icon;
		private	int	m_FormationDesc;
		private	int	m_AttrDesc;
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
			// Name and Icon are kept as raw text. Only columns 3 and 4 go through int.Parse, so
			// only they can throw on bad text.
			this.m_Name	= fields[ 1 ];
			this.m_Icon	= fields[ 2 ];
			this.m_FormationDesc	= int.Parse( fields[ 3 ] );
			this.m_AttrDesc	= int.Parse( fields[ 4 ] );
			this.mIsInit = true;
		}
		public int GetId()
		{
			return this.Id;
		}
		public string Name
		{
			get
			{
				if (!this.mIsInit){ this.Init(); }
				return this.m_Name;
			}
			set
			{
				this.m_Name = value;
			}
		}
		public string Icon
		{
			get
			{
				if (!this.mIsInit){ this.Init(); }
				return this.m_Icon;
			}
			set
			{
				this.m_Icon = value;
			}
		}
		public int FormationDesc
		{
			get
			{
				if (!this.mIsInit){ this.Init(); }
				return this.m_FormationDesc;
			}
			set
			{
				this.m_FormationDesc = value;
			}
		}
		public int AttrDesc
		{
			get
			{
				if (!this.mIsInit){ this.Init(); }
				return this.m_AttrDesc;
			}
			set
			{
				this.m_AttrDesc = value;
			}
		}
		private string dataRow = string.Empty;
		private	bool	mIsInit;
		private void Init()
		{
			string[]fields = this.dataRow.Split( new char[]{'\t'} );
			this.m_Name	= fields[ 1 ];
			this.m_Icon	= fields[ 2 ];
			this.m_FormationDesc	= int.Parse( fields[ 3 ] );
			this.m_AttrDesc	= int.Parse( fields[ 4 ] );
			this.mIsInit = true;
			// Clearing the stored row after parsing releases the text, and mIsInit stops Init from
			// running again.
			this.dataRow = string.Empty;
		}
	};
	public class Tab_GuildFormationTypeProvider : DataInstance< Tab_GuildFormationType >
	{
	}
}
