using System;
using UnityEngine;

/// <summary>
/// The host's part for the login screen: builds the objects its prefab would hold, a
/// root "LoginUI" with an "Agreement" child carrying a UILabel, attaches LoginUI through the
/// ComponentFactory, and prints the terms it shows.
/// </summary>
public static class LoginStep
{
	/// <summary>Builds the login screen, attaches LoginUI and returns the agreement label.</summary>
	public static UILabel Build()
	{
		var go = new GameObject("LoginUI");
		var agreement = new GameObject(LoginUI.AgreementChildName);
		agreement.transform.SetParent(go.transform);
		var label = agreement.AddComponent<UILabel>();

		var ui = new LoginUI();
		ui.ProcessInit(go);
		ComponentFactory.Inst.AddComponent(go, ui);
		return label;
	}

	public static void Run()
	{
		Console.WriteLine("[login] edition '{0}', channel {1}: the login screen shows",
			Environment.GetEnvironmentVariable("GAMES_EDITION"), GM.ZhieLink.ChanConnector.GetChannelId());
		Console.WriteLine(Build().text);
	}
}
