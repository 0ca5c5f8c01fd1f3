// The host's part for the first top-up panel: builds the objects its prefab would hold,
// registers the blank placeholder prefabs of the pages it opens and of the model art, fills the
// server's data, attaches NewFirstRechargePanel and walks through its buttons.
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Reads and drives the first top-up panel through its AttributeList: the constants are positions
/// in m_lstGameObj, so they hold only while Build adds the objects in the order shown.
/// </summary>
public static class PanelStep
{
    public const int Pay = 5;
    public const int Get = 6;
    public const int HasGot = 7;
    public const int Model = 8;
    public const int FirstTab = 9;
    public const int FirstTabRedPoint = 15;
    public const int Card = 18;

    /// <summary>Today's day stamp in server time: days since 1970-01-01.</summary>
    public static int Today()
    {
        // Date drops the time of day, so the result counts whole days; a server time of 1970-01-03
        // 15:00 gives 2. Run stores it as Today() * 100 + 1 in mission data.
        return (int)(ServerTimeHelper.GetCurDateTime().Date - new DateTime(1970, 1, 1)).TotalDays;
    }

    /// <summary>
    /// Builds the panel as its prefab holds it and attaches NewFirstRechargePanel. The player (class
    /// 20) made the first top-up today and has no mission data yet; no page is open. Needs the
    /// GameManager started.
    /// </summary>
    public static NewFirstRechargePanel Build()
    {
        // Both must come before the attach below, because AddComponent runs the panel's Awake and,
        // the root being active, its OnEnable inside CheckAndCreateComponent.
        RegisterPlaceholders();
        FillServerData();

        var root = new GameObject("NewFirstRechargePanel");
        var attr = root.AddComponent<AttributeList>();
        var objs = attr.m_lstGameObj;

        // Positions so far: 0 grid, 1 item cell, 2 banner, 3 side poster, 4 tips, then 5 to 8 as
        // the constants name them.
        objs.Add(Child(root, "Grid"));
        objs[0].AddComponent<UIGrid>();
        var cell = Host.BuildItemCell();
        cell.transform.SetParent(root.transform);
        // The cell stays hidden at index 1 and is not under the grid, so Items, which walks only
        // the grid's children, does not count it.
        cell.SetActive(false);
        objs.Add(cell);
        objs.Add(Child(root, "Banner"));
        objs[2].AddComponent<UISprite>();
        objs.Add(Child(root, "SidePoster"));
        objs[3].AddComponent<UISprite>();
        objs.Add(Child(root, "Tips"));
        objs[4].AddComponent<UILabel>();
        objs.Add(Child(root, "PayBtn"));
        objs[Pay].AddComponent<UIButton>();
        // Print finds this label by the name "Price" under the pay button.
        Child(objs[Pay], "Price").AddComponent<UILabel>();
        objs.Add(Child(root, "GetBtn"));
        objs[Get].AddComponent<UIButton>();
        // RedPoints finds this object by the name "RedPoint" under the get button.
        Child(objs[Get], "RedPoint");
        objs.Add(Child(root, "HasGot"));
        objs.Add(Child(root, "Model"));
        // The objects named "1" to "3" take indexes 9 to 11, so FirstTab points at the first of
        // them.
        for (int i = 1; i <= 3; i++)
        {
            objs.Add(Child(root, i.ToString()));
            objs[objs.Count - 1].AddComponent<GrayUISprite>();
        }
        // The "Tab" objects take indexes 12 to 14, each with two label children.
        for (int i = 1; i <= 3; i++)
        {
            var tab = Child(root, "Tab" + i);
            Child(tab, "label");
            Child(tab, "label (1)");
            objs.Add(tab);
        }
        // Indexes 15 to 17, read by RedPoints from FirstTabRedPoint.
        for (int i = 1; i <= 3; i++)
        {
            objs.Add(Child(root, "TabRedPoint" + i));
        }
        objs.Add(Child(root, "Card"));
        // The card's sprite is the first entry of m_lstSprite, which CardShown reads.
        attr.m_lstSprite.Add(Child(objs[Card], "CardIcon").AddComponent<UISprite>());
        // Not in the list; Print reaches its label by the path "Combat/Label".
        Child(Child(root, "Combat"), "Label").AddComponent<UILabel>();

        // With bReuse a panel already on root would be returned; this root is new, so a new panel
        // is created and bound.
        return (NewFirstRechargePanel)ComponentFactory.Inst.CheckAndCreateComponent(root, typeof(NewFirstRechargePanel), true, null);
    }

    private static GameObject Child(GameObject parent, string name)
    {
        var go = new GameObject(name);
        go.transform.SetParent(parent.transform);
        return go;
    }

    private static void RegisterPlaceholders()
    {
        // Each of the three pages gets a blank object at its resource path, and each is passed to
        // CloseUI.
        foreach (var info in new[] { UIInfo.VIPMainUI, UIInfo.BenefitUI, UIInfo.MonthCardUI })
        {
            Resources.Register(info.path, new GameObject(info.name));
            UIManager.CloseUI(info);
        }
        foreach (var model in Shark.Tab_CharModelProvider.Instance.GetData().Values)
        {
            // The name is the path's last segment, so "Models/Char20" gives "Char20"; a path with
            // no '/' keeps its whole text, since LastIndexOf returns -1. ModelShown prints this
            // name once "(Clone)" is removed.
            Resources.Register(model.ResPath, new GameObject(model.ResPath.Substring(model.ResPath.LastIndexOf('/') + 1)));
        }
    }

    private static void FillServerData()
    {
        var player = GameManager.gameManager.PlayerDataPool;
        // Gift row 1600, class 20 and a first top-up time of now make the first top-up today's;
        // the total top-up mission value 0 means nothing topped up yet.
        player.NewFirstTabID = 1600;
        player.AttrData.MenPai = 20;
        player.FirstRechargeTime = ServerTimeHelper.GetCurDateTime().Ticks;
        player.Money.YuanBao = 60;
        player.MainPlayerBaseAttr.Level = 12;
        player.MainPlayerBaseAttr.RoleName = "Wanderer";
        player.VipLvl = 1;
        var login = GameManager.gameManager.LoginInfo;
        login.AccData.m_nServerId = 3;
        login.AccData.m_strServerName = "Server 3";
        Singleton<ObjManager>.Instance.MainPlayer.GUID = 1000001;
        GameManager.gameManager.MissionManager.Missions.SetMissionDataById(Shark.EMissionDataId.EMD_TotalRMBRechargeMoney, 0);
    }

    /// <summary>The buttons shown: pay, get (or get (disabled)), has got.</summary>
    public static string Buttons(NewFirstRechargePanel panel)
    {
        var objs = panel.GetAttrList().m_lstGameObj;
        var shown = new List<string>();
        if (objs[Pay].activeSelf)
        {
            shown.Add("pay");
        }
        if (objs[Get].activeSelf)
        {
            // A shown get button whose UIButton is disabled is reported as "get (disabled)".
            shown.Add(objs[Get].GetComponent<UIButton>().isEnabled ? "get" : "get (disabled)");
        }
        if (objs[HasGot].activeSelf)
        {
            shown.Add("has got");
        }
        return string.Join(", ", shown);
    }

    /// <summary>The item cells shown, each "icon xcount".</summary>
    public static List<string> Items(NewFirstRechargePanel panel)
    {
        // Each grid child must have "Icon" and "Count" children, as Host.BuildItemCell makes them.
        var grid = panel.GetAttrList().m_lstGameObj[0].transform;
        var items = new List<string>();
        for (int i = 0; i < grid.childCount; i++)
        {
            var cell = grid.GetChild(i);
            items.Add(cell.Find("Icon").GetComponent<UISprite>().spriteName + " x" + cell.Find("Count").GetComponent<UILabel>().text);
        }
        return items;
    }

    /// <summary>The red points shown: "get" on the get button, then "tab N".</summary>
    public static string RedPoints(NewFirstRechargePanel panel)
    {
        var objs = panel.GetAttrList().m_lstGameObj;
        var shown = new List<string>();
        if (objs[Get].transform.Find("RedPoint").gameObject.activeSelf)
        {
            shown.Add("get");
        }
        for (int i = 0; i < 3; i++)
        {
            if (objs[FirstTabRedPoint + i].activeSelf)
            {
                shown.Add("tab " + (i + 1));
            }
        }
        return string.Join(", ", shown);
    }

    /// <summary>What the model object shows: its model's prefab name, or "-" when hidden or empty.</summary>
    public static string ModelShown(NewFirstRechargePanel panel)
    {
        var model = panel.GetAttrList().m_lstGameObj[Model];
        // Only the model object's first child is read; a hidden object or one with no child gives
        // "-".
        return model.activeSelf && model.transform.childCount > 0 ? model.transform.GetChild(0).name.Replace("(Clone)", "") : "-";
    }

    /// <summary>What the card object shows: its sprite, or "-" when hidden.</summary>
    public static string CardShown(NewFirstRechargePanel panel)
    {
        var attr = panel.GetAttrList();
        // A hidden card gives "-" whatever sprite it still holds.
        return attr.m_lstGameObj[Card].activeSelf ? attr.m_lstSprite[0].spriteName : "-";
    }

    public static void ClickTab(NewFirstRechargePanel panel, int day)
    {
        // Day 1 sends OnClick to index FirstTab, which is 9; day 3 to index 11.
        panel.GetAttrList().m_lstGameObj[FirstTab + day - 1].SendMessage("OnClick");
    }

    public static void Click(NewFirstRechargePanel panel, int index)
    {
        panel.GetAttrList().m_lstGameObj[index].SendMessage("OnClick");
    }

    /// <summary>Sets a mission data value as the server's update does, then dispatches the event it
    /// raises.</summary>
    public static void ServerSetsMission(Shark.EMissionDataId id, int value)
    {
        GameManager.gameManager.MissionManager.Missions.SetMissionDataById(id, value);
        // No value goes with the event; handlers registered as a plain Action for it run.
        CEventManager.Instance.DispatchEvent(EEventType.Event_NewFirstRedPoint);
    }

    private static void Print(string step, NewFirstRechargePanel panel)
    {
        var objs = panel.GetAttrList().m_lstGameObj;
        // Sent holds what the panel sent; the last entry, or "-" when empty, shows the effect of
        // the last click.
        var sent = Shark.NetworkSystem.Instance.Sent;
        var pages = UIManager.GetOpenUINames();
        Console.WriteLine("-- {0}", step);
        Console.WriteLine("   buttons: {0}; price: {1}; red points: {2}",
            Buttons(panel), objs[Pay].transform.Find("Price").GetComponent<UILabel>().text, Or(RedPoints(panel)));
        Console.WriteLine("   items: {0}", string.Join(", ", Items(panel)));
        Console.WriteLine("   model: {0}; card: {1}; power: {2}; poster: {3}",
            ModelShown(panel), CardShown(panel),
            panel.transform.Find("Combat/Label").GetComponent<UILabel>().text, objs[3].GetComponent<UISprite>().spriteName);
        Console.WriteLine("   open pages: {0}; last sent: {1}",
            Or(string.Join(", ", pages)), sent.Count > 0 ? sent[sent.Count - 1] : "-");
    }

    private static string Or(string text)
    {
        return string.IsNullOrEmpty(text) ? "-" : text;
    }

    public static void Run()
    {
        Console.WriteLine("-- first top-up panel (first top-up made today; day 2 and 3 unlock on the next days)");
        var panel = Build();
        Print("opened on day 1", panel);

        ClickTab(panel, 2);
        Print("clicked tab 2", panel);

        ClickTab(panel, 1);
        Click(panel, Pay);
        Print("day 1: clicked pay (an RMB gift)", panel);

        ClickTab(panel, 2);
        Click(panel, Pay);
        Print("day 2: clicked pay (no RMB gift: top-up pages)", panel);

        // Set without an event, so the panel sees the 600 only at the next dispatch, on the line
        // after.
        GameManager.gameManager.MissionManager.Missions.SetMissionDataById(Shark.EMissionDataId.EMD_TotalRMBRechargeMoney, 600);
        // The gift's RMB row 101 names the mission id; today's stamp * 100 + 1 marks the day 1
        // gift as bought today.
        ServerSetsMission((Shark.EMissionDataId)Shark.Tab_RMB.Instance.GetDataById(101).MDId, Today() * 100 + 1);
        Print("server: day 1 gift bought today, 6.00 topped up (Event_NewFirstRedPoint)", panel);

        ClickTab(panel, 1);
        Click(panel, Get);
        Print("day 1: clicked get", panel);

        // Gift row 1600's mission id, set the same way, marks the day 1 reward as claimed today.
        ServerSetsMission((Shark.EMissionDataId)Shark.Tab_OperationActivityGift.Instance.GetDataById(1600).MDId, Today() * 100 + 1);
        Print("server: day 1 reward claimed (Event_NewFirstRedPoint)", panel);

        // DispatchEvent<bool> reaches only handlers registered as Action<bool>; false, then true,
        // shows the model's state each way.
        CEventManager.Instance.DispatchEvent(EEventType.Event_NewFirstRechargeUIModelUpdate, false);
        Print("Event_NewFirstRechargeUIModelUpdate false", panel);
        CEventManager.Instance.DispatchEvent(EEventType.Event_NewFirstRechargeUIModelUpdate, true);
        Print("Event_NewFirstRechargeUIModelUpdate true", panel);
    }
}
