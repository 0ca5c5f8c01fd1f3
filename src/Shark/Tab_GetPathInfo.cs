/*
 * Parses one tab-separated row into an Id, a list of ten integers and one further integer, either
 * at once or on first use. When DataProvider.IsDelayLoad is set, Load parses only the Id and keeps
 * the raw text. The first read of GetPathInfoIDList or NoPathID then runs Init, which parses the
 * rest and drops the text. The mIsInit flag is shared by Load, both getters and Init, and it
 * records which path has run.
 */
using System;
using System.Collections.Generic;
namespace Shark
{
	public class Tab_GetPathInfo : IDataUnit
	{
		private	int	m_Id;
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
				// Only the text before the first tab is parsed, so "42\t7\t..." gives Id 42. A row
				// with no tab makes IndexOf return -1, and Substring then throws.
				this.m_Id = int.Parse( dataRow.Substring( 0, dataRow.IndexOf( '\t' ) ) );
				return;
			}
			string[]fields = dataRow.Split( new char[]{'\t'} );
			this.m_Id	= int.Parse( fields[ 0 ] );
			// Fields 1 to 10 go into the list in column order, so list index 0 holds field 1 and
			// NoPathID comes from field 11. A row with fewer than 12 fields throws
			// IndexOutOfRangeException.
			this.m_GetPathInfoIDList.Add( int.Parse( fields[ 1 ] ) );
			this.m_GetPathInfoIDList.Add( int.Parse( fields[ 2 ] ) );
			this.m_GetPathInfoIDList.Add( int.Parse( fields[ 3 ] ) );
			this.m_GetPathInfoIDList.Add( int.Parse( fields[ 4 ] ) );
			this.m_GetPathInfoIDList.Add( int.Parse( fields[ 5 ] ) );
			this.m_GetPathInfoIDList.Add( int.Parse( fields[ 6 ] ) );
			this.m_GetPathInfoIDList.Add( int.Parse( fields[ 7 ] ) );
			this.m_GetPathInfoIDList.Add( int.Parse( fields[ 8 ] ) );
			this.m_GetPathInfoIDList.Add( int.Parse( fields[ 9 ] ) );
			this.m_GetPathInfoIDList.Add( int.Parse( fields[ 10 ] ) );
			this.m_NoPathID	= int.Parse( fields[ 11 ] );
			this.mIsInit = true;
		}
		public int GetId()
		{
			return this.Id;
		}
		private List< int >	m_GetPathInfoIDList	= new List< int >();
		private	int	m_NoPathID;
		public List< int > GetPathInfoIDList
		{
			get
			{
				if (!this.mIsInit){ this.Init(); }
				return this.m_GetPathInfoIDList;
			}
			set
			{
				this.m_GetPathInfoIDList = value;
			}
		}
		public int NoPathID
		{
			get
			{
				if (!this.mIsInit){ this.Init(); }
				return this.m_NoPathID;
			}
			set
			{
				this.m_NoPathID = value;
			}
		}
		private string dataRow = string.Empty;
		private	bool	mIsInit;
		private void Init()
		{
			string[]fields = this.dataRow.Split( new char[]{'\t'} );
			this.m_GetPathInfoIDList.Add( int.Parse( fields[ 1 ] ) );
			this.m_GetPathInfoIDList.Add( int.Parse( fields[ 2 ] ) );
			this.m_GetPathInfoIDList.Add( int.Parse( fields[ 3 ] ) );
			this.m_GetPathInfoIDList.Add( int.Parse( fields[ 4 ] ) );
			this.m_GetPathInfoIDList.Add( int.Parse( fields[ 5 ] ) );
			this.m_GetPathInfoIDList.Add( int.Parse( fields[ 6 ] ) );
			this.m_GetPathInfoIDList.Add( int.Parse( fields[ 7 ] ) );
			this.m_GetPathInfoIDList.Add( int.Parse( fields[ 8 ] ) );
			this.m_GetPathInfoIDList.Add( int.Parse( fields[ 9 ] ) );
			this.m_GetPathInfoIDList.Add( int.Parse( fields[ 10 ] ) );
			this.m_NoPathID	= int.Parse( fields[ 11 ] );
			this.mIsInit = true;
			this.dataRow = string.Empty;
		}
	};
	public class Tab_GetPathInfoProvider : DataInstance< Tab_GetPathInfo >
	{
	}
}
