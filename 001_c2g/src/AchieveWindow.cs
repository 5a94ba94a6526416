/// <summary>
/// The achievements of one kind, one row each, redrawn whenever their progress or prizes change.
/// </summary>
public class AchieveWindow : BaseWindowWrapper<AchieveWindow>
{
    AchieveWinProxy proxy;
    TaskType taskType = TaskType.Achievement;

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        proxy = new AchieveWinProxy(uiPrefab);
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Close").onClick, DoClose);
    }

    public void OpenWindow(TaskType _type)
    {
        // Set before DoOpen so that OnPreOpen draws the chosen kind; opened any other way, the
        // window keeps the last kind, which is Achievement at first.
        taskType = _type;
        DoOpen();
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        EventDelegate.Add(Launch.OnClickReturn, DoClose);
        WinMsg.RegisterMsg(WinMsgType.UpdateTaskCount, OnUpdate);
        // Rows are drawn at once from what is already held, and then a reload is asked of the
        // server; while the window is open, each UpdateTaskCount message redraws them through
        // OnUpdate.
        proxy.ClearCache();
        proxy.Refresh(taskType);
        PluginSingleton<AchivementMgr>.Instance.Send_LoadAchieves();
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        EventDelegate.Remove(Launch.OnClickReturn, DoClose);
        WinMsg.UnregisterMsg(WinMsgType.UpdateTaskCount, OnUpdate);
    }

    void OnUpdate(object[] _objs)
    {
        proxy.Refresh(taskType);
    }
}
