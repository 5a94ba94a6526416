/// <summary>
/// Start-up and asset switches: Use_WhiteList (CDebug's "DebugAsset.Use_WhiteList") fetches the
/// server addresses from Config.FirstUrl; LaunchStop holds the start-up while set; Asset_Url is
/// where updated assets are downloaded from; UpdateClientUrl is where an outdated client is sent.
/// </summary>
public class DebugAsset
{
    public static bool LaunchStop = false;
    public static string Asset_Url = string.Empty;
    public static string UpdateClientUrl = string.Empty;

    public static bool Use_WhiteList
    {
        get { return LocalSave.GetBool("DebugAsset.Use_WhiteList"); }
    }
}
