/// <summary>
/// An interface page: the path of its prefab.
/// </summary>
public class UIInfo
{
    public static readonly UIInfo VIPMainUI = new UIInfo("Prefab/UI/VIPMainUI");
    public static readonly UIInfo BenefitUI = new UIInfo("Prefab/UI/BenefitUI");
    public static readonly UIInfo MonthCardUI = new UIInfo("Prefab/UI/MonthCardUI");

    public readonly string path;

    public UIInfo(string path)
    {
        this.path = path;
    }

    /// <summary>The page's name: the last part of its path.</summary>
    public string name
    {
        get { return path.Substring(path.LastIndexOf('/') + 1); }
    }
}

/// <summary>
/// The VIP page's tabs.
/// </summary>
public enum eTabType
{
    VIP_Reward,
}
