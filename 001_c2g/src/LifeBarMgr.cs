/// <summary>
/// The units' life bars over their heads.
/// </summary>
public static class LifeBarMgr
{
    public static bool showLifeBar = true;

    public static void ToggleLifeBar(bool _show)
    {
        showLifeBar = _show;
    }
}
