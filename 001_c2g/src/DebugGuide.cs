/// <summary>
/// Skips the new-player guides when set (CDebug's "DebugGuide.IgnoreGuide").
/// </summary>
public class DebugGuide
{
    public static bool IgnoreGuide
    {
        get { return LocalSave.GetBool("DebugGuide.IgnoreGuide"); }
    }
}
