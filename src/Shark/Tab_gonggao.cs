/*
 * Parses one tab-separated row into an ID, five text columns and a flag, either at once or on
 * first use. With DataProvider.IsDelayLoad set, Load keeps the raw row and parses only the ID. The
 * first read of any other property runs Init, which parses columns 1 to 6 and clears the row. The
 * key is exposed as ID, and GetId returns it.
 */
using System;
namespace Shark
{
	public class Tab_gonggao : IDataUnit
	{
		private	int	m_ID;
		private string m_Name;
		private string m_RightTitle;
		private string m_Content;
		private string m_SignatureName;
		private string m_SignatureDate;
		private	bool	m_SignatureVisible;
		private	bool	mIsInit;
		public int ID
		{
			get
			{
				return this.m_ID;
			}
			set
			{
				this.m_ID = value;
			}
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
		public string RightTitle
		{
			get
			{
				if (!this.mIsInit){ this.Init(); }
				return this.m_RightTitle;
			}
			set
			{
				this.m_RightTitle = value;
			}
		}
		public string Content
		{
			get
			{
				if (!this.mIsInit){ this.Init(); }
				return this.m_Content;
			}
			set
			{
				this.m_Content = value;
			}
		}
		public string SignatureName
		{
			get
			{
				if (!this.mIsInit){ this.Init(); }
				return this.m_SignatureName;
			}
			set
			{
				this.m_SignatureName = value;
			}
		}
		public string SignatureDate
		{
			get
			{
				if (!this.mIsInit){ this.Init(); }
				return this.m_SignatureDate;
			}
			set
			{
				this.m_SignatureDate = value;
			}
		}
		public bool SignatureVisible
		{
			get
			{
				if (!this.mIsInit){ this.Init(); }
				return this.m_SignatureVisible;
			}
			set
			{
				this.m_SignatureVisible = value;
			}
		}
		public void Load( string dataRow )
		{
			if ( DataProvider.IsDelayLoad ) 
			{
				this.dataRow = dataRow;
				// The ID is the text before the first tab, so "8\tTitle\t..." gives 8. With no
				// tab, Substring throws.
				this.m_ID = int.Parse( dataRow.Substring( 0, dataRow.IndexOf( '\t' ) ) );
				return;
			}
			string[]fields = dataRow.Split( new char[]{'\t'} );
			this.m_ID	= int.Parse( fields[ 0 ] );
			this.m_Name	= fields[ 1 ];
			this.m_RightTitle	= fields[ 2 ];
			this.m_Content	= fields[ 3 ];
			this.m_SignatureName	= fields[ 4 ];
			// SignatureDate is kept as raw text, and nothing here parses it as a date.
			this.m_SignatureDate	= fields[ 5 ];
			// SignatureVisible is true for any casing of TRUE. "1", "yes" or an empty column all
			// give false.
			this.m_SignatureVisible	= fields[ 6 ].ToUpper().Equals( "TRUE" );
			this.mIsInit = true;
		}
		public int GetId()
		{
			return this.ID;
		}
		private string dataRow = string.Empty;
		private void Init()
		{
			// A row filled through its setters holds no stored row and keeps the values it was given.
			if ( string.IsNullOrEmpty( this.dataRow ) ) { this.mIsInit = true; return; }
			// Column 0 is skipped since Load set m_ID. A row with fewer than seven columns throws
			// when fields[6] is read.
			string[]fields = this.dataRow.Split( new char[]{'\t'} );
			this.m_Name	= fields[ 1 ];
			this.m_RightTitle	= fields[ 2 ];
			this.m_Content	= fields[ 3 ];
			this.m_SignatureName	= fields[ 4 ];
			this.m_SignatureDate	= fields[ 5 ];
			this.m_SignatureVisible	= fields[ 6 ].ToUpper().Equals( "TRUE" );
			this.mIsInit = true;
			this.dataRow = string.Empty;
		}
	};
	public class Tab_gonggaoProvider : DataInstance< Tab_gonggao >
	{
	}
}
