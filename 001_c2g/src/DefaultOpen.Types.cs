/// <summary>
/// The openers that take a type of their own; the windows they open are not in this program, so
/// the type is not passed on.
/// </summary>
public static partial class DefaultOpen
{
    public static void OpenActivityWindow(ActivityType _type) { Open("ActivityWindow"); }

    public static void OpenRiskLevelWindow(AdventureType _type) { Open("RiskLevelWindow"); }
}
