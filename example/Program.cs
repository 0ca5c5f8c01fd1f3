// The host's part: starts the game as the engine would and walks through its screens, printing
// what they show.
using System;

public static class Program
{
    public static void Main()
    {
        Host.StartGame();
        Host.Frames(1);
        Console.WriteLine("Game started: tables loaded, settings read, interface pool loading.");

        Console.WriteLine("-- data tables");
        var gift = Shark.Tab_OperationActivityGift.Instance.GetDataById(1600);
        Console.WriteLine("gift 1600: type {0}, RMB {1}, power {2}, gifts {3}", gift.Type, gift.RMBID, gift.Power, string.Join(",", gift.GiftIDList));
        var rmb = Shark.Tab_RMB.Instance.GetDataById(gift.RMBID);
        Console.WriteLine("RMB {0}: {1}, {2} cents", rmb.ID, rmb.Name, rmb.Price);

        SettingsStep.Run();
        PoolStep.Run();
        PanelStep.Run();
        LoginStep.Run();
    }
}
