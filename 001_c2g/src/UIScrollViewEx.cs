/// <summary>
/// The game's scroll view, as NGUI's.
/// </summary>
public class UIScrollViewEx : UIScrollView
{
}
