/*
 * Shows a localized notice and title before a mail is sent from the player detail window. Accept
 * sends the mail and closes; Cancel closes. The return-key hook is added on pre-open and removed
 * on pre-close, so it only acts while the window is shown. OnCopyToCliboard builds a support text
 * from server, player, device and version details, appends the notice, and puts it on the
 * clipboard.
 */
using UnityEngine;
public class ExplainWindow : BaseWindowWrapper<ExplainWindow>
{
    private UILabelEx Content;
    private UILabelEx lab_Accept;
    private UILabelEx lab_Cancel;
    private UILabel title;
    private UIGrid grid;
    private UIButton Bt_Accept;
    private UIButton Bt_Cancel;
    private UIButton Bt_Copy;

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        EventDelegate.Add(Launch.OnClickReturn, DoClose);
    }
    protected override void OnPreClose()
    {
        base.OnPreClose();
        EventDelegate.Remove(Launch.OnClickReturn, DoClose);
    }
    protected override void OnOpen()
    {
        base.OnOpen();
    }

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        Content = uiPrefab.GetChildControl<UILabelEx>("UISv_RankList/Panel/Lbl_Rule");
        lab_Accept = uiPrefab.GetChildControl<UILabelEx>("Grid_Btn/2Button_Accept/Lbl_Content");
        lab_Cancel = uiPrefab.GetChildControl<UILabelEx>("Grid_Btn/1Button_Cancel/Lbl_Content");
        title = uiPrefab.GetChildControl<UILabelEx>("Lbl_RuleTitle");

        Bt_Accept = uiPrefab.GetChildControl<UIButton>("Grid_Btn/2Button_Accept");
        Bt_Cancel = uiPrefab.GetChildControl<UIButton>("Grid_Btn/1Button_Cancel");
        // Set replaces any earlier handler, so running init again does not stack calls.
        EventDelegate.Set(Bt_Accept.onClick, SendMail);
        EventDelegate.Set(Bt_Cancel.onClick, Close);

        Content.text = GameMessage.GetLang("sendmailnotice".Replace("\\n", "\n"));
        title.text = GameMessage.GetLang("sendmailnoticetitile");
    }


    public void SendMail()
    {
        // The mail is sent through the player detail window's instance before this window closes
        // itself.
        PlayerDetialWindow.instance.sendMail();
        DoClose();
    }

    public void  OnCopyToCliboard()
    {
        TextEditor te = new TextEditor();
        // The localized template is filled in this argument order: last server id, player name,
        // player id, device name, operating system, device id, then config version.
        string body = string.Format( GameMessage.GetLang("JPQA_BODY"),PlayerDetialWindow.getLastServerId(),Singleton<PlayerInforMgr>.Instance.playerInfo.name, Singleton<PlayerInforMgr>.Instance.playerInfo.id,Singleton<ThirdPlatformMgr>.Instance.GetDeviceName(),SystemInfo.operatingSystem,Singleton<ThirdPlatformMgr>.Instance.GetDeviceUniqueIdentifier(),Config.GetConfig("Config").version);
        te.content = new GUIContent(body+Content.text);
        // OnFocus selects all of the content, so Copy puts the whole text on the system clipboard.
        te.OnFocus();
        te.Copy();
    }
}
