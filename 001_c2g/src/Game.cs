/// <summary>
/// Starts and clears the game's managers: Launch calls Init once the tables are loaded and Clear
/// when the game ends. ClientVersionMgr is started earlier, by EngineLaunch.
/// </summary>
public class Game : Singleton<Game>
{
    public void Init()
    {
        Singleton<AccountMgr>.Instance.Init();
        Singleton<LoginMgr>.Instance.Init();
        Singleton<PlayerInforMgr>.Instance.Init();
        Singleton<ServerConstMgr>.Instance.Init();
    }

    public void Clear()
    {
        Singleton<AccountMgr>.Instance.Clear();
        Singleton<LoginMgr>.Instance.Clear();
        Singleton<PlayerInforMgr>.Instance.Clear();
        Singleton<ServerConstMgr>.Instance.Clear();
    }
}
