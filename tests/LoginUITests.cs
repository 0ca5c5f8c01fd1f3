/*
 * Checks which privacy and policy text the login screen builds for the edition and channel read
 * from GAMES_EDITION and GAMES_CHANNEL_ID. A named edition wins over the channel, LYSelfNoQG picks
 * its terms by channel, and with no edition set even channel 2437 gets the common set.
 */
using System;
using Xunit;

/// <summary>
/// The login screen shows the terms for its edition and channel.
/// </summary>
[Collection("Env")]
public class LoginUITests
{
	private const string Common = "Privacy terms (common)";
	private const string HuanYu = "Privacy terms (self-run channels 2437 and 2438)";
	private const string ShunChen = "Privacy terms (self-run channel 2483)";

	/// <summary>
	/// Sets both variables only around LoginStep.Build and puts the old values back in finally,
	/// even when Build throws; a null old value removes the variable again.
	/// </summary>
	private static string Show(string edition, string channel)
	{
		var oldEdition = Environment.GetEnvironmentVariable("GAMES_EDITION");
		var oldChannel = Environment.GetEnvironmentVariable("GAMES_CHANNEL_ID");
		try
		{
			Environment.SetEnvironmentVariable("GAMES_EDITION", edition);
			Environment.SetEnvironmentVariable("GAMES_CHANNEL_ID", channel);
			return LoginStep.Build().text;
		}
		finally
		{
			Environment.SetEnvironmentVariable("GAMES_EDITION", oldEdition);
			Environment.SetEnvironmentVariable("GAMES_CHANNEL_ID", oldChannel);
		}
	}

	[Theory]
	[InlineData("BT", "Privacy terms (BT edition)", "User policy (BT edition)")]
	[InlineData("BTGO", "Privacy terms (BTGO edition)", "User policy (BTGO edition)")]
	[InlineData("SZCX", "Privacy terms (SZCX edition)", "User policy (SZCX edition)")]
	[InlineData("ManDi", "Privacy terms (ManDi edition)", "User policy (ManDi edition)")]
	public void EditionWinsOverChannel(string edition, string privacy, string policy)
	{
		// Channel 2483 would choose the ShunChen terms under LYSelfNoQG, so its absence shows the
		// edition decides.
		var text = Show(edition, "2483");
		Assert.Contains(privacy, text);
		Assert.Contains(policy, text);
		Assert.DoesNotContain(ShunChen, text);
		Assert.DoesNotContain(Common, text);
	}

	[Theory]
	[InlineData("2437", HuanYu)]
	[InlineData("2438", HuanYu)]
	[InlineData("2483", ShunChen)]
	[InlineData("1", Common)]
	public void SelfRunChannelPicksItsSet(string channel, string privacy)
	{
		var text = Show("LYSelfNoQG", channel);
		// The channel's privacy terms are expected as the first line of the text.
		Assert.StartsWith(privacy + "\n", text);
	}

	[Fact]
	public void OutsideSelfRunChannel2437GetsCommon()
	{
		// A null edition removes the variable, so only the channel is set.
		var text = Show(null, "2437");
		Assert.StartsWith(Common + "\n", text);
		Assert.Contains("User policy (common)", text);
	}
}
