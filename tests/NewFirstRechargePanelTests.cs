/*
 * Drives the first top-up panel through PanelStep and checks what it shows against values written
 * straight into the player's mission data. State is changed by setting mission values or the first
 * top-up time and then dispatching Event_NewFirstRedPoint before the checks. The helpers work out
 * the day stamps that those stored values use. Clicks are judged by what reaches
 * NetworkSystem.Instance.Sent, by the console output, or by the pages the UI manager has open.
 */
using System;
using System.IO;
using Shark;
using Xunit;

/// <summary>
/// The first top-up panel shows a day's gifts and the one button its state calls for; its
/// buttons pay, open the top-up pages or claim. The panel is built by the example's PanelStep with
/// the shipped tables: day 1 (row 1600) sells RMB 101 once a day, days 2 and 3 (rows 1601, 1602)
/// need a recharge total of 600. The player is of class 20 and made the first top-up today.
/// </summary>
[Collection("Env")]
public class NewFirstRechargePanelTests : IDisposable
{
    private readonly NewFirstRechargePanel m_Panel;

    public NewFirstRechargePanelTests()
    {
        Host.StartGame();
        m_Panel = PanelStep.Build();
    }

    /// <summary>
    /// xUnit calls this after each test, so a panel from one test does not answer events dispatched
    /// in the next.
    /// </summary>
    public void Dispose()
    {
        // Unregisters the panel's events.
        ComponentFactory.Inst.RemoveComponent(m_Panel);
    }

    private static int Today
    {
        get { return PanelStep.Today(); }
    }

    /// <summary>
    /// Gives the mission id under which a gift row's claims are stored, taken from the row's MDId.
    /// </summary>
    private static EMissionDataId GiftMD(int row)
    {
        return (EMissionDataId)Tab_OperationActivityGift.Instance.GetDataById(row).MDId;
    }

    private static void SetMission(EMissionDataId id, int value)
    {
        GameManager.gameManager.MissionManager.Missions.SetMissionDataById(id, value);
    }

    /// <summary>
    /// Zero days means the first top-up was made today.
    /// </summary>
    private static void FirstTopUpDaysAgo(int days)
    {
        GameManager.gameManager.PlayerDataPool.FirstRechargeTime = ServerTimeHelper.GetCurDateTime().AddDays(-days).Ticks;
    }

    /// <summary>
    /// Gives the day stamp that starts the current period. Weekly counts back to Monday: (DayOfWeek
    /// + 6) % 7 gives 6 on a Sunday, 0 on a Monday and 2 on a Wednesday. Monthly counts back Day -
    /// 1 days, so the 15th gives Today - 14. Daily, like any other type, gives Today.
    /// </summary>
    private static int PeriodStart(ERefreshType type)
    {
        var now = ServerTimeHelper.GetCurDateTime();
        switch (type)
        {
            case ERefreshType.Weekly:
                return Today - ((int)now.DayOfWeek + 6) % 7;
            case ERefreshType.Month:
                return Today - (now.Day - 1);
            default:
                return Today;
        }
    }

    private string Text(string path)
    {
        // A missing path makes Find return null, so the test fails with a NullReferenceException
        // rather than an assertion.
        return m_Panel.transform.Find(path).GetComponent<UILabel>().text;
    }

    [Theory]
    [InlineData(1, "Icon_20002 x1|Icon_30001 x10|Icon_30002 x5|Icon_30003 x20", "Mount_Crane", "-", "12000", "¥6.00")]
    [InlineData(2, "Icon_20002 x2|Icon_30002 x10|Icon_30004 x1|Icon_30003 x30", "-", "Card_Heroine01", "15000", "Top up to unlock")]
    [InlineData(3, "Icon_20002 x3|Icon_30005 x1|Icon_30001 x20|Icon_30004 x2", "Class2_Dawn", "-", "20000", "Top up to unlock")]
    public void OpeningADayShowsItsGiftsShowcasePowerPosterPriceAndOneButton(int day, string items, string model, string card, string power, string price)
    {
        // Day 1 is the tab the panel opens on, so only later days need a click.
        if (day > 1)
        {
            PanelStep.ClickTab(m_Panel, day);
        }

        Assert.Equal(items, string.Join("|", PanelStep.Items(m_Panel)));
        Assert.Equal(model, PanelStep.ModelShown(m_Panel));
        Assert.Equal(card, PanelStep.CardShown(m_Panel));
        Assert.Equal(power, Text("Combat/Label"));
        // The same poster sprite is expected for each of the three days.
        Assert.Equal("NewFirstWorld1", m_Panel.GetAttrList().m_lstGameObj[3].GetComponent<UISprite>().spriteName);
        Assert.Equal(price, Text("PayBtn/Price"));
        Assert.Equal("pay", PanelStep.Buttons(m_Panel));
        for (int i = 1; i <= 3; i++)
        {
            // Tabs sit in the attribute list from FirstTab on, in day order; only the selected tab
            // has the second sprite and a shown label.
            var tab = m_Panel.GetAttrList().m_lstGameObj[PanelStep.FirstTab + i - 1];
            Assert.Equal(i == day ? "FirstRechargeMidBtn2" : "FirstRechargeMidBtn", tab.GetComponent<GrayUISprite>().spriteName);
            Assert.Equal(i == day, m_Panel.transform.Find("Tab" + i + "/label").gameObject.activeSelf);
        }
    }

    // RMB 101's purchases are kept as the purchase's day stamp * 100 + count, row 1600's claims as
    // the claim's day stamp * 100 + the last claimed day. The stamp is days from the start of the
    // RMB row's refresh period (today, this Monday, the 1st of this month).
    [Theory]
    [InlineData(ERefreshType.Daily, 0, 0, 0, "pay", "")]
    [InlineData(ERefreshType.Daily, -1, 1, 0, "pay", "")]
    [InlineData(ERefreshType.Weekly, -1, 1, 0, "pay", "")]
    [InlineData(ERefreshType.Month, -1, 1, 0, "pay", "")]
    [InlineData(ERefreshType.Daily, 0, 1, 0, "get", "get, tab 1")]
    [InlineData(ERefreshType.Weekly, 0, 1, 0, "get", "get, tab 1")]
    [InlineData(ERefreshType.Month, 0, 1, 0, "get", "get, tab 1")]
    [InlineData(ERefreshType.Daily, 0, 1, 1, "has got", "")]
    public void AnRmbRowShowsPayUntilBoughtOutInItsPeriodThenGetThenHasGot(ERefreshType refresh, int boughtDay, int count, int claimedDay, string buttons, string redPoints)
    {
        var rmb = new Tab_RMB();
        // Replaces row 101 with one whose fourth field is the case's refresh type, so the purchase
        // stamp is judged against that period.
        rmb.Load(string.Join("\t", "101", "First Top-up Gift", "600", ((int)refresh).ToString(), "401", "1", "0", "games.gift.first600"));
        // Put into the shared table, so the panel reads this row.
        Tab_RMB.Instance.GetData()[101] = rmb;

        // A count of 0 stores 0, meaning never bought. If Today were 19000 and the row daily, a
        // purchase today, counted once, stores 1900001 and the button turns to get; a boughtDay of
        // -1 dates it before the period, so the row shows pay again.
        SetMission((EMissionDataId)rmb.MDId, 0 == count ? 0 : (PeriodStart(refresh) + boughtDay) * 100 + count);
        // A claim today of day 1 is stored as Today * 100 + 1, which turns get into has got.
        SetMission(GiftMD(1600), 0 == claimedDay ? 0 : Today * 100 + claimedDay);
        CEventManager.Instance.DispatchEvent(EEventType.Event_NewFirstRedPoint);

        Assert.Equal(buttons, PanelStep.Buttons(m_Panel));
        Assert.Equal(redPoints, PanelStep.RedPoints(m_Panel));
    }

    // Row 1601 (day 2) is unlocked: the first top-up was yesterday. Its claimed days are bits.
    [Theory]
    [InlineData(599, 0, "pay", "")]
    [InlineData(600, 1 << 1, "get", "get, tab 2")]
    [InlineData(600, 1 << 2, "has got", "")]
    public void ANonRmbRowShowsPayBelowTheTotalThenGetUntilTheDaysBitIsSet(int total, int claimedBits, string buttons, string redPoints)
    {
        // A first top-up yesterday unlocks day 2.
        FirstTopUpDaysAgo(1);
        PanelStep.ClickTab(m_Panel, 2);

        // 599 is one short of the 600 total that days 2 and 3 need, so pay stays.
        SetMission(EMissionDataId.EMD_TotalRMBRechargeMoney, total);
        // Day 2's claim is bit 2 (value 4): value 2 sets a different bit and leaves day 2
        // claimable.
        SetMission(GiftMD(1601), claimedBits);
        CEventManager.Instance.DispatchEvent(EEventType.Event_NewFirstRedPoint);

        Assert.Equal(buttons, PanelStep.Buttons(m_Panel));
        Assert.Equal(redPoints, PanelStep.RedPoints(m_Panel));
    }

    [Theory]
    [InlineData(0, 2, "")]
    [InlineData(1, 3, "tab 2")]
    public void ATabNotYetUnlockedShowsGetDisabledAndClaimsNothing(int daysSinceFirstTopUp, int day, string redPoints)
    {
        // In the first case tab 2 is still locked on the day of the first top-up. In the second,
        // tab 3 is locked but tab 2 is open with 600 recharged and unclaimed, so its red point
        // shows.
        FirstTopUpDaysAgo(daysSinceFirstTopUp);
        SetMission(EMissionDataId.EMD_TotalRMBRechargeMoney, 600);
        PanelStep.ClickTab(m_Panel, day);

        Assert.Equal("get (disabled)", PanelStep.Buttons(m_Panel));
        Assert.Equal(redPoints, PanelStep.RedPoints(m_Panel));

        // A click on the disabled Get sends nothing to the server.
        int sent = NetworkSystem.Instance.Sent.Count;
        PanelStep.Click(m_Panel, PanelStep.Get);
        Assert.Equal(sent, NetworkSystem.Instance.Sent.Count);
    }

    [Theory]
    [InlineData(ERefreshType.Daily)]
    [InlineData(ERefreshType.Weekly)]
    [InlineData(ERefreshType.Month)]
    public void TimeCheckHelpGivesTodayOnceANewPeriodHasBegunSinceTheStamp(ERefreshType type)
    {
        int start = PeriodStart(type);

        // A stamp at the period's start is returned unchanged; one day earlier, or forty days
        // earlier (past any month's start), gives Today.
        Assert.Equal(start, TimeCheckHelp.CheckRefreshTime(start, type));
        Assert.Equal(Today, TimeCheckHelp.CheckRefreshTime(start - 1, type));
        Assert.Equal(Today, TimeCheckHelp.CheckRefreshTime(start - 40, type));
    }

    [Fact]
    public void GetSendsTheClaimWithTheRowsTypeAndId()
    {
        // Marks row 101 as bought once today, which makes Get the button shown on day 1.
        SetMission((EMissionDataId)Tab_RMB.Instance.GetDataById(101).MDId, Today * 100 + 1);
        CEventManager.Instance.DispatchEvent(EEventType.Event_NewFirstRedPoint);

        PanelStep.Click(m_Panel, PanelStep.Get);

        var claim = Assert.IsType<CG_RewardType>(NetworkSystem.Instance.Sent[NetworkSystem.Instance.Sent.Count - 1]);
        // The claim is expected with type 5 and the gift row 1600 of day 1 as its first parameter.
        Assert.Equal(5, claim.Type);
        Assert.Equal(1600, claim.nParam1);
    }

    [Fact]
    public void PayOnANonRmbRowOpensTheMonthCardPageThenTheQueuedVipAndBenefitPages()
    {
        PanelStep.ClickTab(m_Panel, 2);

        PanelStep.Click(m_Panel, PanelStep.Pay);

        // The month card page opens first, with the VIP and benefit pages queued after it, in this
        // order.
        Assert.Equal(new[] { "MonthCardUI(-1)", "VIPMainUI(0)", "BenefitUI(0)" }, UIManager.GetOpenUINames());
        Assert.NotNull(UIManager.GetUIByUIInfo(UIInfo.BenefitUI));
    }

    [Fact]
    public void PayOnAnRmbRowHandsTheOrderToTheChannelWhichAnswersUnpaid()
    {
        var output = new StringWriter();
        var oldOut = Console.Out;
        int sent = NetworkSystem.Instance.Sent.Count;
        // Console output is captured to read what the channel prints about the order, and the old
        // writer comes back in finally even if the click throws.
        Console.SetOut(output);
        try
        {
            PanelStep.Click(m_Panel, PanelStep.Pay);
        }
        finally
        {
            Console.SetOut(oldOut);
        }

        Assert.Contains("order 101 'First Top-up Gift' x1 600 cents: not paid", output.ToString());
        // An unpaid order leaves pay shown, opens no page and sends nothing to the server.
        Assert.Equal("pay", PanelStep.Buttons(m_Panel));
        Assert.Empty(UIManager.GetOpenUINames());
        Assert.Equal(sent, NetworkSystem.Instance.Sent.Count);
    }

    [Fact]
    public void TheModelEventHidesAndShowsTheModel()
    {
        // A false argument hides the model and true shows day 1's Mount_Crane again.
        CEventManager.Instance.DispatchEvent(EEventType.Event_NewFirstRechargeUIModelUpdate, false);
        Assert.Equal("-", PanelStep.ModelShown(m_Panel));

        CEventManager.Instance.DispatchEvent(EEventType.Event_NewFirstRechargeUIModelUpdate, true);
        Assert.Equal("Mount_Crane", PanelStep.ModelShown(m_Panel));
    }
}
