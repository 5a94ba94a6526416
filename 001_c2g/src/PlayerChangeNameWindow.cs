/// <summary>
/// Renames the player: the new name is typed and sent; an empty name or the current one is not.
/// PlayerDetialWindow closes this window once the server confirms.
/// </summary>
public class PlayerChangeNameWindow : BaseWindowWrapper<PlayerChangeNameWindow>
{
    UIInput iptName;

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        iptName = uiPrefab.GetChildControl<UIInput>("Ipt_Name");
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_OK").onClick, OnOK);
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Close").onClick, DoClose);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        EventDelegate.Add(Launch.OnClickReturn, DoClose);
        iptName.value = string.Empty;
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        EventDelegate.Remove(Launch.OnClickReturn, DoClose);
    }

    void OnOK()
    {
        string name = iptName.value.Trim();
        if (name == string.Empty || name == Singleton<PlayerInforMgr>.Instance.playerInfo.name)
        {
            GameMessage.ShowMessage("NAME_EMPTY");
            return;
        }
        Singleton<GameSettingMgr>.Instance.SendChangePlayerName(name);
    }
}
