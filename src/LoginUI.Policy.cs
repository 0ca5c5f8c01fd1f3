using UnityEngine;

/// <summary>
/// The login screen's terms: the seven sets that InitPrivacyAndPolicy picks from, and the start
/// that shows the chosen one.
/// The host must build a child named "Agreement" under the login screen's object, holding a
/// UILabel; the privacy lines, then the user-policy lines, are shown on it, one a line.
/// </summary>
public partial class LoginUI : ComponentBase
{
	/// <summary>The child of the login screen's object that shows the terms.</summary>
	public const string AgreementChildName = "Agreement";

	public override void Awake()
	{
		var agreementTr = transform.Find(AgreementChildName);
		if (null == agreementTr)
		{
			LogModule.ErrorLog("LoginUI: no child named " + AgreementChildName);
			return;
		}
		m_Agreementlabel = agreementTr.gameObject;
		InitPrivacyAndPolicy();
		var label = m_Agreementlabel.GetComponent<UILabel>();
		if (null == label)
		{
			LogModule.ErrorLog("LoginUI: " + AgreementChildName + " has no UILabel");
			return;
		}
		label.text = string.Join("\n", m_GameAgreement) + "\n" + string.Join("\n", m_GameAgreement2);
	}

	private void SetAgreement(string setName)
	{
		m_GameAgreement = new string[]
		{
			"Privacy terms (" + setName + ")",
			"We keep only the account data the game needs to run.",
		};
		m_GameAgreement2 = new string[]
		{
			"User policy (" + setName + ")",
			"Play fair and keep your account to yourself.",
		};
	}

	private void BTPolicy()
	{
		SetAgreement("BT edition");
	}

	private void BTGOPolicy()
	{
		SetAgreement("BTGO edition");
	}

	private void SZCXPolicy()
	{
		SetAgreement("SZCX edition");
	}

	private void LyManDiPolicy()
	{
		SetAgreement("ManDi edition");
	}

	private void LyselfHuanYu()
	{
		SetAgreement("self-run channels 2437 and 2438");
	}

	private void LyselfShunChen()
	{
		SetAgreement("self-run channel 2483");
	}

	private void CommonPolicy()
	{
		SetAgreement("common");
	}
}
