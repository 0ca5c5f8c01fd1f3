/*
 * Parses one tab-separated row into an Id, two text columns, a float scale, an integer type and a
 * list of six integers, either at once or on first use. When DataProvider.IsDelayLoad is set, Load
 * keeps the raw row and parses only the Id. The first read of any other property then runs Init
 * for columns 1 to 10 and clears the stored row.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
namespace Shark
{
	public class Tab_HairModel : IDataUnit
	{
		private	int	m_Id;
		private string m_Name;
		private string m_ResPath;
		private	float	m_Scale;
		private	int	m_ModelType;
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
			this.m_Name	= fields[ 1 ];
			this.m_ResPath	= fields[ 2 ];
			// Scale is read with the invariant culture, so its decimal mark is a point under any locale.
			this.m_Scale	= float.Parse( fields[ 3 ], CultureInfo.InvariantCulture );
			this.m_ModelType	= int.Parse( fields[ 4 ] );
			// Columns 5 to 10 fill DeyColorList in order, so DeyColorList[0] is column 5. A row
			// needs at least 11 columns, or indexing throws.
			this.m_DeyColorList.Add( int.Parse( fields[ 5 ] ) );
			this.m_DeyColorList.Add( int.Parse( fields[ 6 ] ) );
			this.m_DeyColorList.Add( int.Parse( fields[ 7 ] ) );
			this.m_DeyColorList.Add( int.Parse( fields[ 8 ] ) );
			this.m_DeyColorList.Add( int.Parse( fields[ 9 ] ) );
			this.m_DeyColorList.Add( int.Parse( fields[ 10 ] ) );
			this.mIsInit = true;
		}
		public int GetId()
		{
			return this.Id;
		}
		/// <summary>
		/// The list is created with the object so both Load and Init can append to it. The getter
		/// returns this same list, so changes a caller makes stay in the row.
		/// </summary>
		private List< int >	m_DeyColorList	= new List< int >();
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
		public float Scale
		{
			get
			{
				if (!this.mIsInit){ this.Init(); }
				return this.m_Scale;
			}
			set
			{
				this.m_Scale = value;
			}
		}
		public int ModelType
		{
			get
			{
				if (!this.mIsInit){ this.Init(); }
				return this.m_ModelType;
			}
			set
			{
				this.m_ModelType = value;
			}
		}
		public List< int > DeyColorList
		{
			get
			{
				if (!this.mIsInit){ this.Init(); }
				return this.m_DeyColorList;
			}
			set
			{
				// A list set before the first read of a delay-loaded row receives the six parsed
				// values when that read runs Init.
				this.m_DeyColorList = value;
			}
		}
		private string dataRow = string.Empty;
		private	bool	mIsInit;
		private void Init()
		{
			// Init skips column 0, which Load already parsed, and its column indices must match
			// Load's direct path.
			string[]fields = this.dataRow.Split( new char[]{'\t'} );
			this.m_Name	= fields[ 1 ];
			this.m_ResPath	= fields[ 2 ];
			this.m_Scale	= float.Parse( fields[ 3 ], CultureInfo.InvariantCulture );
			this.m_ModelType	= int.Parse( fields[ 4 ] );
			this.m_DeyColorList.Add( int.Parse( fields[ 5 ] ) );
			this.m_DeyColorList.Add( int.Parse( fields[ 6 ] ) );
			this.m_DeyColorList.Add( int.Parse( fields[ 7 ] ) );
			this.m_DeyColorList.Add( int.Parse( fields[ 8 ] ) );
			this.m_DeyColorList.Add( int.Parse( fields[ 9 ] ) );
			this.m_DeyColorList.Add( int.Parse( fields[ 10 ] ) );
			this.mIsInit = true;
			this.dataRow = string.Empty;
		}
	};
	public class Tab_HairModelProvider : DataInstance< Tab_HairModel >
	{
	}
}
