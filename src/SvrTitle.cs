/// <summary>
/// A login screen field type; no member of it is used.
/// </summary>
public class SvrTitle
{
}
