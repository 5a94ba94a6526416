/*
 * Sends a worship of one player in one of three ways and closes on the reply. OpenWorshipPlayer
 * must set the target before the window opens, and the reply handler exists only while the window
 * is open.
 */
using UnityEngine;

/// <summary>
/// Worships a guild member: for free, with gold or with crystals; the answer is shown and goes back to the screens it was opened over.
/// </summary>
public class GuildWorshipWindow : BaseWindowWrapper<GuildWorshipWindow>
{
    int worshipCid;
    UIButton[] worshipButtons = new UIButton[3];
    UIButton cancelButton;

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        for (int i = 0; i < worshipButtons.Length; i++)
        {
            // A copy is taken on each pass because a lambda capturing i would see its final value
            // 3 on every button; Btn_Worship1 to 3 send types 0 to 2.
            int type = i;
            worshipButtons[i] = uiPrefab.GetChildControl<UIButton>("Btn_Worship" + (i + 1));
            EventDelegate.Set(worshipButtons[i].onClick, () => Worship(type));
        }
        cancelButton = uiPrefab.GetChildControl<UIButton>("Btn_Close");
        EventDelegate.Set(cancelButton.onClick, OnReturn);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 0x28, OnWorship, false);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 0x28, OnWorship);
    }

    public void OpenWorshipPlayer(int _cid)
    {
        worshipCid = _cid;
        WindowManager.Instance.OpenAndRecordAllOpen(instance);
    }

    void Worship(int _type)
    {
        Singleton<GuildMgr>.Instance.Send_WorshipPlayer(worshipCid, _type);
    }

    void OnWorship(CrystalNetClient.NetworkPacket _msg)
    {
        GameMessage.ShowMessage(_msg.GetPacketData<c2g.S_GuildWorship.data>().reason.ToString());
        // Every reply, success or not, shows its reason and then returns.
        OnReturn();
    }
}
