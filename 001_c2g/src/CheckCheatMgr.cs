/*
 * Reads the forbidden-process list from the server constants and passes it to the platform SDK
 * config call; does nothing when the value is null or empty.
 */
using core;

public class CheckCheatMgr : Singleton<CheckCheatMgr>
{
    public void CheckCheat()
    {
        string AntiFakeRoot = Singleton<ServerConstMgr>.Instance.GetValue(DBConstGameType.ForbiddenProcessList);
        if (string.IsNullOrEmpty(AntiFakeRoot))
        {
            return;
        }
        Singleton<ThirdPlatformMgr>.Instance.getSDKConfig(AntiFakeRoot);
    }
}
