/*
 * Parses one tab-separated guide row of 39 columns into integers, floats, booleans, text and a
 * three-item text list, either at once or on first use. Load checks DataProvider.IsDelayLoad. When
 * it is set, only the Id is parsed and the raw row is kept in dataRow, and the first read of any
 * property but Id calls Init, which parses columns 1 to 38 and clears dataRow. Load and Init must
 * read the same column indices, since either one may fill the row. mIsInit is the only state that
 * tells the getters which path has already run.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
namespace Shark
{
	public class Tab_GuideBase : IDataUnit
	{
		private	int	m_Id;
		private	int	m_NextID;
		private string m_UIName;
		private	float	m_BgAlpha;
		/// <summary>
		/// IsShowArrow is an int, unlike the other show flags, so its column is read with
		/// int.Parse. A TRUE or FALSE text in that column throws FormatException.
		/// </summary>
		private	int	m_IsShowArrow;
		private	int	m_ArrowPosX;
		private	int	m_ArrowPosY;
		private	int	m_ArrowRotate;
		private	bool	m_ArrowMirror;
		private	bool	m_IsShowDialog;
		private	bool	m_DialogMirror;
		private	int	m_DialogPosX;
		private	int	m_DialogPosY;
		private	int	m_FakeObjectID;
		private	bool	m_FakeMirror;
		private	int	m_FakePosX;
		private	int	m_FakePosY;
		private string m_MissionHelpMsg;
		private	int	m_TextID;
		private	int	m_SoundID;
		private	bool	m_CanSkip;
		private	int	m_LiveTime;
		private	bool	m_FinishOnSkip;
		private	bool	m_IsInfoGuide;
		private	int	m_UIType;
		private	int	m_MaskOffX;
		private	int	m_MaskOffY;
		private	int	m_MaskOffWidth;
		private	int	m_MaskOffHeight;
		private	bool	m_FinishGuide;
		private	bool	m_NeedRetry;
		private	bool	m_ShowMask;
		private	bool	m_MaskPlayTween;
		private	int	m_MaskMaxScale;
		private	float	m_MaskChangeTime;
		private	bool	m_ShowClickMask;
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
				// The Id is cut from the text before the first tab, so "1001\t1002\t..." gives
				// 1001. With no tab, IndexOf returns -1 and Substring throws.
				this.m_Id = int.Parse( dataRow.Substring( 0, dataRow.IndexOf( '\t' ) ) );
				return;
			}
			// Split keeps empty columns, so "5\t\t7" yields three fields and a blank column keeps
			// its index. A blank number column makes int.Parse throw, and a row with fewer than 39
			// columns throws IndexOutOfRangeException.
			string[]fields = dataRow.Split( new char[]{'\t'} );
			this.m_Id	= int.Parse( fields[ 0 ] );
			this.m_NextID	= int.Parse( fields[ 1 ] );
			// Text columns such as UIName and MissionHelpMsg are stored as they stand, with no
			// trimming and no parsing.
			this.m_UIName	= fields[ 2 ];
			// Floats are read with the invariant culture, so "0.5" reads the same under any locale.
			this.m_BgAlpha	= float.Parse( fields[ 3 ], CultureInfo.InvariantCulture );
			this.m_IsShowArrow	= int.Parse( fields[ 4 ] );
			this.m_ArrowPosX	= int.Parse( fields[ 5 ] );
			this.m_ArrowPosY	= int.Parse( fields[ 6 ] );
			this.m_ArrowRotate	= int.Parse( fields[ 7 ] );
			// A flag is true for any casing of TRUE, such as "true" or "True". Every other text,
			// including "1" or an empty column, gives false.
			this.m_ArrowMirror	= fields[ 8 ].ToUpper().Equals( "TRUE" );
			this.m_IsShowDialog	= fields[ 9 ].ToUpper().Equals( "TRUE" );
			this.m_DialogMirror	= fields[ 10 ].ToUpper().Equals( "TRUE" );
			this.m_DialogPosX	= int.Parse( fields[ 11 ] );
			this.m_DialogPosY	= int.Parse( fields[ 12 ] );
			this.m_FakeObjectID	= int.Parse( fields[ 13 ] );
			this.m_FakeMirror	= fields[ 14 ].ToUpper().Equals( "TRUE" );
			this.m_FakePosX	= int.Parse( fields[ 15 ] );
			this.m_FakePosY	= int.Parse( fields[ 16 ] );
			this.m_MissionHelpMsg	= fields[ 17 ];
			this.m_TextID	= int.Parse( fields[ 18 ] );
			this.m_SoundID	= int.Parse( fields[ 19 ] );
			this.m_CanSkip	= fields[ 20 ].ToUpper().Equals( "TRUE" );
			this.m_LiveTime	= int.Parse( fields[ 21 ] );
			this.m_FinishOnSkip	= fields[ 22 ].ToUpper().Equals( "TRUE" );
			this.m_IsInfoGuide	= fields[ 23 ].ToUpper().Equals( "TRUE" );
			this.m_UIType	= int.Parse( fields[ 24 ] );
			// Columns 25 to 27 are kept as raw strings in column order, so ParamList[0] is column
			// 25.
			this.m_ParamList.Add( fields[ 25 ] );
			this.m_ParamList.Add( fields[ 26 ] );
			this.m_ParamList.Add( fields[ 27 ] );
			// The four mask values come from columns 28 to 31, in the order X, Y, width, height.
			this.m_MaskOffX	= int.Parse( fields[ 28 ] );
			this.m_MaskOffY	= int.Parse( fields[ 29 ] );
			this.m_MaskOffWidth	= int.Parse( fields[ 30 ] );
			this.m_MaskOffHeight	= int.Parse( fields[ 31 ] );
			this.m_FinishGuide	= fields[ 32 ].ToUpper().Equals( "TRUE" );
			this.m_NeedRetry	= fields[ 33 ].ToUpper().Equals( "TRUE" );
			this.m_ShowMask	= fields[ 34 ].ToUpper().Equals( "TRUE" );
			this.m_MaskPlayTween	= fields[ 35 ].ToUpper().Equals( "TRUE" );
			// MaskMaxScale is parsed as an int, so a column such as "1.5" throws FormatException
			// rather than rounding.
			this.m_MaskMaxScale	= int.Parse( fields[ 36 ] );
			// MaskChangeTime is a float and is read with the invariant culture, like BgAlpha.
			this.m_MaskChangeTime	= float.Parse( fields[ 37 ], CultureInfo.InvariantCulture );
			this.m_ShowClickMask	= fields[ 38 ].ToUpper().Equals( "TRUE" );
			// Setting the flag here matters because dataRow stays empty on this path. If a getter
			// then called Init, it would split the empty string into a single field, and fields[1]
			// would throw.
			this.mIsInit = true;
		}
		/// <summary>
		/// GetId reads Id, which never calls Init, so it costs nothing extra on a delay-loaded row.
		/// </summary>
		public int GetId()
		{
			return this.Id;
		}
		/// <summary>
		/// The list is created with the object so Load and Init can add to it. The ParamList getter
		/// hands out this same list, so a caller that changes it changes the row.
		/// </summary>
		private List< string >	m_ParamList	= new List< string >();
		public int NextID
		{
			get
			{
				// Every getter except Id runs this check, so whichever property is read first pays
				// for parsing the whole row. Later reads just return the field.
				if (!this.mIsInit){ this.Init(); }
				return this.m_NextID;
			}
			// Setters store the value but leave mIsInit alone. On a delay-loaded row, a value set
			// before the first read is overwritten when that read runs Init.
			set
			{
				this.m_NextID = value;
			}
		}
		public string UIName
		{
			get
			{
				if (!this.mIsInit){ this.Init(); }
				return this.m_UIName;
			}
			set
			{
				this.m_UIName = value;
			}
		}
		public float BgAlpha
		{
			get
			{
				// BgAlpha is returned exactly as parsed from column 3, with no clamping to any
				// range.
				if (!this.mIsInit){ this.Init(); }
				return this.m_BgAlpha;
			}
			set
			{
				this.m_BgAlpha = value;
			}
		}
		public int IsShowArrow
		{
			get
			{
				if (!this.mIsInit){ this.Init(); }
				return this.m_IsShowArrow;
			}
			set
			{
				this.m_IsShowArrow = value;
			}
		}
		public int ArrowPosX
		{
			get
			{
				if (!this.mIsInit){ this.Init(); }
				return this.m_ArrowPosX;
			}
			set
			{
				this.m_ArrowPosX = value;
			}
		}
		public int ArrowPosY
		{
			get
			{
				if (!this.mIsInit){ this.Init(); }
				return this.m_ArrowPosY;
			}
			set
			{
				this.m_ArrowPosY = value;
			}
		}
		public int ArrowRotate
		{
			get
			{
				if (!this.mIsInit){ this.Init(); }
				return this.m_ArrowRotate;
			}
			set
			{
				this.m_ArrowRotate = value;
			}
		}
		public bool ArrowMirror
		{
			get
			{
				if (!this.mIsInit){ this.Init(); }
				return this.m_ArrowMirror;
			}
			set
			{
				this.m_ArrowMirror = value;
			}
		}
		public bool IsShowDialog
		{
			get
			{
				if (!this.mIsInit){ this.Init(); }
				return this.m_IsShowDialog;
			}
			set
			{
				this.m_IsShowDialog = value;
			}
		}
		public bool DialogMirror
		{
			get
			{
				if (!this.mIsInit){ this.Init(); }
				return this.m_DialogMirror;
			}
			set
			{
				this.m_DialogMirror = value;
			}
		}
		public int DialogPosX
		{
			get
			{
				if (!this.mIsInit){ this.Init(); }
				return this.m_DialogPosX;
			}
			set
			{
				this.m_DialogPosX = value;
			}
		}
		public int DialogPosY
		{
			get
			{
				if (!this.mIsInit){ this.Init(); }
				return this.m_DialogPosY;
			}
			set
			{
				this.m_DialogPosY = value;
			}
		}
		public int FakeObjectID
		{
			get
			{
				if (!this.mIsInit){ this.Init(); }
				return this.m_FakeObjectID;
			}
			set
			{
				this.m_FakeObjectID = value;
			}
		}
		public bool FakeMirror
		{
			get
			{
				if (!this.mIsInit){ this.Init(); }
				return this.m_FakeMirror;
			}
			set
			{
				this.m_FakeMirror = value;
			}
		}
		public int FakePosX
		{
			get
			{
				if (!this.mIsInit){ this.Init(); }
				return this.m_FakePosX;
			}
			set
			{
				this.m_FakePosX = value;
			}
		}
		public int FakePosY
		{
			get
			{
				if (!this.mIsInit){ this.Init(); }
				return this.m_FakePosY;
			}
			set
			{
				this.m_FakePosY = value;
			}
		}
		public string MissionHelpMsg
		{
			get
			{
				if (!this.mIsInit){ this.Init(); }
				return this.m_MissionHelpMsg;
			}
			set
			{
				this.m_MissionHelpMsg = value;
			}
		}
		public int TextID
		{
			get
			{
				if (!this.mIsInit){ this.Init(); }
				return this.m_TextID;
			}
			set
			{
				this.m_TextID = value;
			}
		}
		public int SoundID
		{
			get
			{
				if (!this.mIsInit){ this.Init(); }
				return this.m_SoundID;
			}
			set
			{
				this.m_SoundID = value;
			}
		}
		public bool CanSkip
		{
			get
			{
				if (!this.mIsInit){ this.Init(); }
				return this.m_CanSkip;
			}
			set
			{
				this.m_CanSkip = value;
			}
		}
		public int LiveTime
		{
			get
			{
				if (!this.mIsInit){ this.Init(); }
				return this.m_LiveTime;
			}
			set
			{
				this.m_LiveTime = value;
			}
		}
		public bool FinishOnSkip
		{
			get
			{
				if (!this.mIsInit){ this.Init(); }
				return this.m_FinishOnSkip;
			}
			set
			{
				this.m_FinishOnSkip = value;
			}
		}
		public bool IsInfoGuide
		{
			get
			{
				if (!this.mIsInit){ this.Init(); }
				return this.m_IsInfoGuide;
			}
			set
			{
				this.m_IsInfoGuide = value;
			}
		}
		public int UIType
		{
			get
			{
				if (!this.mIsInit){ this.Init(); }
				return this.m_UIType;
			}
			set
			{
				this.m_UIType = value;
			}
		}
		public List< string > ParamList
		{
			get
			{
				// Reading ParamList on a delay-loaded row triggers Init, which appends the three
				// strings to whatever list is held at that moment.
				if (!this.mIsInit){ this.Init(); }
				return this.m_ParamList;
			}
			set
			{
				// If the list is replaced before the first read on a delay-loaded row, Init later
				// appends columns 25 to 27 to the new list.
				this.m_ParamList = value;
			}
		}
		public int MaskOffX
		{
			get
			{
				if (!this.mIsInit){ this.Init(); }
				return this.m_MaskOffX;
			}
			set
			{
				this.m_MaskOffX = value;
			}
		}
		public int MaskOffY
		{
			get
			{
				if (!this.mIsInit){ this.Init(); }
				return this.m_MaskOffY;
			}
			set
			{
				this.m_MaskOffY = value;
			}
		}
		public int MaskOffWidth
		{
			get
			{
				if (!this.mIsInit){ this.Init(); }
				return this.m_MaskOffWidth;
			}
			set
			{
				this.m_MaskOffWidth = value;
			}
		}
		public int MaskOffHeight
		{
			get
			{
				if (!this.mIsInit){ this.Init(); }
				return this.m_MaskOffHeight;
			}
			set
			{
				this.m_MaskOffHeight = value;
			}
		}
		public bool FinishGuide
		{
			get
			{
				if (!this.mIsInit){ this.Init(); }
				return this.m_FinishGuide;
			}
			set
			{
				this.m_FinishGuide = value;
			}
		}
		public bool NeedRetry
		{
			get
			{
				if (!this.mIsInit){ this.Init(); }
				return this.m_NeedRetry;
			}
			set
			{
				this.m_NeedRetry = value;
			}
		}
		public bool ShowMask
		{
			get
			{
				if (!this.mIsInit){ this.Init(); }
				return this.m_ShowMask;
			}
			set
			{
				this.m_ShowMask = value;
			}
		}
		public bool MaskPlayTween
		{
			get
			{
				if (!this.mIsInit){ this.Init(); }
				return this.m_MaskPlayTween;
			}
			set
			{
				this.m_MaskPlayTween = value;
			}
		}
		public int MaskMaxScale
		{
			get
			{
				if (!this.mIsInit){ this.Init(); }
				return this.m_MaskMaxScale;
			}
			set
			{
				this.m_MaskMaxScale = value;
			}
		}
		public float MaskChangeTime
		{
			get
			{
				if (!this.mIsInit){ this.Init(); }
				return this.m_MaskChangeTime;
			}
			set
			{
				this.m_MaskChangeTime = value;
			}
		}
		public bool ShowClickMask
		{
			get
			{
				if (!this.mIsInit){ this.Init(); }
				return this.m_ShowClickMask;
			}
			set
			{
				this.m_ShowClickMask = value;
			}
		}
		/// <summary>
		/// Holds the raw row only between a delay-mode Load and the first Init. It is empty on the
		/// direct path and after Init.
		/// </summary>
		private string dataRow = string.Empty;
		/// <summary>
		/// False only after a delay-mode Load and before Init. Both Load's direct path and Init set
		/// it to true.
		/// </summary>
		private	bool	mIsInit;
		private void Init()
		{
			// Init re-splits the stored row and skips column 0, because Load already set m_Id from
			// it.
			string[]fields = this.dataRow.Split( new char[]{'\t'} );
			this.m_NextID	= int.Parse( fields[ 1 ] );
			this.m_UIName	= fields[ 2 ];
			this.m_BgAlpha	= float.Parse( fields[ 3 ], CultureInfo.InvariantCulture );
			this.m_IsShowArrow	= int.Parse( fields[ 4 ] );
			this.m_ArrowPosX	= int.Parse( fields[ 5 ] );
			this.m_ArrowPosY	= int.Parse( fields[ 6 ] );
			this.m_ArrowRotate	= int.Parse( fields[ 7 ] );
			this.m_ArrowMirror	= fields[ 8 ].ToUpper().Equals( "TRUE" );
			this.m_IsShowDialog	= fields[ 9 ].ToUpper().Equals( "TRUE" );
			this.m_DialogMirror	= fields[ 10 ].ToUpper().Equals( "TRUE" );
			this.m_DialogPosX	= int.Parse( fields[ 11 ] );
			this.m_DialogPosY	= int.Parse( fields[ 12 ] );
			this.m_FakeObjectID	= int.Parse( fields[ 13 ] );
			this.m_FakeMirror	= fields[ 14 ].ToUpper().Equals( "TRUE" );
			this.m_FakePosX	= int.Parse( fields[ 15 ] );
			this.m_FakePosY	= int.Parse( fields[ 16 ] );
			this.m_MissionHelpMsg	= fields[ 17 ];
			this.m_TextID	= int.Parse( fields[ 18 ] );
			this.m_SoundID	= int.Parse( fields[ 19 ] );
			this.m_CanSkip	= fields[ 20 ].ToUpper().Equals( "TRUE" );
			// LiveTime is a plain int taken from column 21. No unit or range is checked here.
			this.m_LiveTime	= int.Parse( fields[ 21 ] );
			this.m_FinishOnSkip	= fields[ 22 ].ToUpper().Equals( "TRUE" );
			this.m_IsInfoGuide	= fields[ 23 ].ToUpper().Equals( "TRUE" );
			this.m_UIType	= int.Parse( fields[ 24 ] );
			this.m_ParamList.Add( fields[ 25 ] );
			this.m_ParamList.Add( fields[ 26 ] );
			this.m_ParamList.Add( fields[ 27 ] );
			this.m_MaskOffX	= int.Parse( fields[ 28 ] );
			this.m_MaskOffY	= int.Parse( fields[ 29 ] );
			this.m_MaskOffWidth	= int.Parse( fields[ 30 ] );
			this.m_MaskOffHeight	= int.Parse( fields[ 31 ] );
			this.m_FinishGuide	= fields[ 32 ].ToUpper().Equals( "TRUE" );
			this.m_NeedRetry	= fields[ 33 ].ToUpper().Equals( "TRUE" );
			this.m_ShowMask	= fields[ 34 ].ToUpper().Equals( "TRUE" );
			this.m_MaskPlayTween	= fields[ 35 ].ToUpper().Equals( "TRUE" );
			this.m_MaskMaxScale	= int.Parse( fields[ 36 ] );
			this.m_MaskChangeTime	= float.Parse( fields[ 37 ], CultureInfo.InvariantCulture );
			this.m_ShowClickMask	= fields[ 38 ].ToUpper().Equals( "TRUE" );
			// Setting the flag and then clearing dataRow keeps the two in step. Once the row is
			// parsed, no getter calls Init again, and the text is no longer held.
			this.mIsInit = true;
			this.dataRow = string.Empty;
		}
	};
	/// <summary>
	/// Tab_GuideBaseProvider adds no members of its own. All of its behaviour comes from
	/// DataInstance with this row type.
	/// </summary>
	public class Tab_GuideBaseProvider : DataInstance< Tab_GuideBase >
	{
	}
}
