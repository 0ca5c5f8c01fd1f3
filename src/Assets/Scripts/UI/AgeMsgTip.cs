namespace Assets.Scripts.UI
{
	/// <summary>
	/// A login screen field type; no member of it is used.
	/// </summary>
	public class AgeMsgTip
	{
	}
}
