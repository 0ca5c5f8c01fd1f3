/// <summary>
/// The benefit page; here only the tags it opens on.
/// </summary>
public class BenefitUI
{
    public enum ENewFirstRechargeTag
    {
        ENFR_First,
    }
}
