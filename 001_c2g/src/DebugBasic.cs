/// <summary>
/// Whether this is a debug build (CDebug's "DebugBasic.isOpen").
/// </summary>
public class DebugBasic
{
    public static bool isOpen
    {
        get { return LocalSave.GetBool("DebugBasic.isOpen"); }
    }
}
