/// <summary>
/// Makes the configuration data ready before the first window shows: opens the database made from
/// the shipped SQL and loads the language table the windows' texts come from.
/// </summary>
public class RefDataMgr : Singleton<RefDataMgr>
{
    public void InitBasic()
    {
        PluginSingleton<SQLDataMgr>.Instance.OpenDatabase(string.Empty);
        SQLDataBase<string, RefLanguage>.ReloadAll(true);
    }
}
