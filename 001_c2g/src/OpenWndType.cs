/// <summary>
/// 可以打开的窗体类型
/// </summary>
public enum OpenWndType
{
    /// <summary>
    /// NONE means no window is opened.
    /// </summary>
    NONE,
    LimitBagWnd,        //限时背包
    LimitBag2Wnd,       //限时背包2
}
