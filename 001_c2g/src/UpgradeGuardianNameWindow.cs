/*
 * Handles the rename dialog for one guardian. OnSetPetAndOpen stores the target and opens the
 * window. Confirm checks the typed name locally before sending the request. The 0x11/0xa3 reply
 * handler, registered only while the dialog is open, closes the dialog on success. When the
 * guardian guide is unfinished, closing the dialog also completes it.
 */
using UnityEngine;
using c2g;

public class UpgradeGuardianNameWindow : BaseWindowWrapper<UpgradeGuardianNameWindow>
{
    UIButton buttonCancel;
    UIButton buttonConfirm;

    UILabelEx lblLimit;
    UIInput iptNewName;

    GuardianInfo gInfo;

    int nameLenthLimit = 7;

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        // Read from GuardianNameLength, default 7. This value only fills the hint label.
        nameLenthLimit = RefGeneral.GetIntValue("GuardianNameLength",7);
        buttonCancel = uiPrefab.GetChildControl<UIButton>("Btn_Cancel");
        EventDelegate.Set(buttonCancel.onClick, DoClose);

        buttonConfirm = uiPrefab.GetChildControl<UIButton>("Btn_Sure");
        EventDelegate.Set(buttonConfirm.onClick, Confirm);

        iptNewName = uiPrefab.GetChildControl<UIInput>("Ipt_NewName");
        lblLimit = uiPrefab.GetChildControl<UILabelEx>("Ipt_NewName/Lbl_Content");
        lblLimit.text = GameMessage.GetLang("NameLengthLimit", nameLenthLimit);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();

        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(0x11, 0xa3, OnChangeGuardianName);
        // The input is cleared on each open, so a name typed earlier does not carry over.
        iptNewName.value = string.Empty;
    }
    protected override void OnPreClose()
    {
        base.OnPreClose();

        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(0x11, 0xa3, OnChangeGuardianName);

        // The first close while the guide is unfinished announces the unlocked guardian system and
        // marks the guide group finished, so this runs once.
        if(!Singleton<GameGuideMgr>.Instance.AlreadyGuide((int)GuideGroupType.GUARDIAN))
        {
            WinMsg.SendMsg(WinMsgType.EnterNewSystem, ((UnlockType)UnlockType.Guardian).ToString());

            Singleton<GameGuideMgr>.Instance.FinishGuideGroup((int)GuideGroupType.GUARDIAN, true);

        }
    }

    public void OnSetPetAndOpen(GuardianInfo _gInfo)
    {
        gInfo = _gInfo;
        DoOpen();
    }
    void Confirm()
    {
        string newName = iptNewName.value;

        // The length check uses its own limit read from RoleNameLength, default 7, not the field.
        int nameLenthLimit = RefGeneral.GetIntValue("RoleNameLength",7);

        // The checks run in order: same as the current name, empty, outside the length range, then
        // the word filter. The first failure shows its notice and stops.
        if (newName.Equals(PluginSingleton<GuardianMgr>.Instance.curGuardianInfo.name))
        {
            GameMessage.ShowSystemNotice(GameMessage.GetLang("$nameequal"), MessageWindowType.FlyUp);
            return;
        }
        if (newName.Length == 0)
        {
            GameMessage.ShowSystemNotice(GameMessage.GetLang("$nameempty"), MessageWindowType.FlyUp);
            return;
        }
        // Accepted lengths run from 2 up to the limit. With a limit of 7, "Ab" passes, while one
        // character or eight characters are rejected.
        if (nameLenthLimit < newName.Length || newName.Length < 2)
        {
            GameMessage.ShowSystemNotice(GameMessage.GetLang("$nametolong"), MessageWindowType.FlyUp);
            return;
        }
        
        if (PluginSingleton<FilterWord>.Instance.CheckInvaild(newName, false))
        {
            GameMessage.ShowSystemNotice(GameMessage.GetLang("$namenotpass"), MessageWindowType.FlyUp);
            return;
        }

        // The request carries the sid of the guardian passed to OnSetPetAndOpen.
        PluginSingleton<GuardianMgr>.Instance.Send_ChangeGuardianName(gInfo.data.sid, newName);
    }

    void OnChangeGuardianName(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_RenameGuardian.data packet = _msg.GetPacketData<c2g.S_RenameGuardian.data>();
        // Result 0 is success and closes the dialog. Any other result is shown by its enum name.
        if((int)packet.result == 0)
        {
            GameMessage.ShowMessage("ChangeGuardianNameSuccess");
            DoClose();
        }
        else
        {
            GameMessage.ShowMessage(packet.result.ToString());
        }
    }

}
