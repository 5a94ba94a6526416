/// <summary>
/// The openers that take a type of their own: the activity window's type is not passed on; the
/// level map opens on the map of that type.
/// </summary>
public static partial class DefaultOpen
{
    public static void OpenActivityWindow(ActivityType _type) { Open("ActivityWindow"); }

    public static void OpenRiskLevelWindow(AdventureType _type) { RiskLevelWindow.instance.OpenRiskLevelWindow(_type); }
}
