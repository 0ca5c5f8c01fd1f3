/*
 * Keeps the login screen's widget references, the server-list grids and scroll views, the selected
 * server, and per-instance caches, and chooses which privacy and policy routine the screen runs.
 * InitPrivacyAndPolicy tests channel predicates in a fixed order and calls exactly one routine per
 * call. The fallback, CommonPolicy, runs when no predicate or channel id matches.
 */
using System.Collections.Generic;
using Assets.Scripts.UI;
using GM.ZhieLink;
using StreamFramework;
using UnityEngine;
using UnityEngine.UI;

public partial class LoginUI : ComponentBase
{
	private GameObject m_loginMount;

	private GameObject m_serverMount;

	private UIGrid m_CommonServerGrid;

	private UIGrid m_RecommendServerGrid;

	private UIGrid m_serverListGrid;

	private UIGrid m_TuijianGrid;

	private GameObject m_serverListItemObj;

	private GameObject m_CommonServerBtn;

	private GameObject m_RecommendBtn;

	private GameObject m_TuiJianBtn;

	private GameObject m_UserCenterBtn;

	private UIScrollView m_BtnScrolView;

	private UIScrollView m_CommonScrolView;

	private UIScrollView m_RecommendScrolView;

	private UIScrollView m_TuiJianScrolView;

	private GameObject m_CommonServerPanel;

	private GameObject m_RecommendServerPanel;

	private GameObject m_TuiJianPanel;

	private Transform m_TopRight;

	private Transform logoObj;

	/// <summary>
	/// Static, so one selected server is shared by every LoginUI instance and persists after any
	/// one instance is gone.
	/// </summary>
	public static ServerItemProperty m_selectedServerItemProperty;

	private SelectedServerInfo m_selectedServerObj;

	private GameObject m_afterYYBSDKLoginPanel;

	private UILabel EngineVersionLabel;

	private UILabel ProductVersionLabel;

	private MessageTips m_MessageTips = new MessageTips();

	private GameObject m_SelectAccountBtn;

	private UILabel m_lblAccount;

	public bool flag;

	private GameObject m_CreateRoleButton;

	private GameObject m_ResPlaCard;

	private GameObject m_GOPlacard;

	private float fLastClickTime2;

	private const float NEXT_PRESS_TIME_DELAY = 10f;

	private GameObject itemRoot01;

	private GameObject itemRoot02;

	private GameObject itemRoot03;

	private GameObject itemRoot04;

	private ComponentBase m_PlacardComponentBase;

	private GameObject m_ClickSprite;

	private GameObject m_FirstPanel;

	private GameObject m_SecondPanel;

	private GameObject m_Agreementlabel;

	private string[] m_GameAgreement;

	private string[] m_GameAgreement2;

	private MessageTips messageTip;

	private GameObject m_fengmianModel;

	private GameObject m_TipLabelGo;

	private UILabel m_TipLabel;

	private VideoPlayerControl videoPlayerControl;

	public static bool IsShowSvrLst;

	private UIButton m_EnterBtn;

	/// <summary>
	/// These three dictionaries are created empty along with the object, so they are non-null
	/// before any method of the class runs.
	/// </summary>
	private Dictionary<int, SvrTitle> m_SvrTitleCfg = new Dictionary<int, SvrTitle>();

	private Dictionary<string, PreloadRsTask> m_AtlasDict = new Dictionary<string, PreloadRsTask>();

	private Dictionary<string, Texture> m_TexDict = new Dictionary<string, Texture>();

	private AgeMsgTip mAgeMsgTip;

	private UserProlicyUI mUserProlicyUI;

	private int iCount;

	private bool IsInGetSvrLst;

	private bool m_bSendLogin;

	private void InitPrivacyAndPolicy()
	{
		// The checks run in order and the first match returns at once, so a build that satisfies
		// several predicates gets only the earliest routine.
		if (Utils.IsLyBT())
		{
			BTPolicy();
			return;
		}

		if (Utils.IsLyBTGO())
		{
			BTGOPolicy();
			return;
		}
		if (Utils.IsLySZCX())
		{
			SZCXPolicy();
			return;
		}
		if (Utils.IsLyManDi())
		{
			LyManDiPolicy();
			return;
		}
		// The channel id is turned into a string, so the matches below are exact text comparisons.
		var channelId = ChanConnector.GetChannelId().ToString();
		// Channel ids are only looked at when this predicate is true; otherwise CommonPolicy runs
		// for any id.
		if (EnvUtils.IsLYSelfNoQG())
		{
			// For example, id 2437 or 2438 runs LyselfHuanYu, 2483 runs LyselfShunChen, and any
			// other id, such as 2440, runs CommonPolicy.
			if (channelId == "2437" || channelId == "2438")
			{
				LyselfHuanYu();
			}
			else if (channelId == "2483")
			{
				LyselfShunChen();
			}
			else
			{
				CommonPolicy();
			}
		}
		else
		{
			CommonPolicy();
		}
	}
}
