/// <summary>
/// A sprite that can be drawn grayed out.
/// </summary>
public class GrayUISprite : UISprite
{
}
