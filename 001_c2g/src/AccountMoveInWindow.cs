/*
 * Lets the player enter a password, confirm it in a prompt, and send an account move-in request
 * through LoginMgr. The reply arrives as a network packet. Its handler is registered in OnPreOpen
 * and removed in OnPreClose, so it only listens while the window is open. On success it starts
 * login and closes the window; otherwise it shows an error message.
 */
using c2a;
using core;
using core.ProtoEnum;
using CrystalNetClient;
using UnityEngine;

public class AccountMoveInWindow : BaseWindowWrapper<AccountMoveInWindow>
{
    private UIButton buttonClose;
    private UIInputEx inputPassword;
    private UIButton buttonConfirm;

    protected override void OnInitCfg()
    {
        base.OnInitCfg();
        destroy = true;
    }

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        buttonClose = uiPrefab.GetChildControl<UIButton>("Btn_Close");
        EventDelegate.Set(buttonClose.onClick, OnReturn);

        buttonConfirm = uiPrefab.GetChildControl<UIButton>("Btn_Confirm"); ;
        EventDelegate.Set(buttonConfirm.onClick, ConfirmAccount);

        inputPassword = uiPrefab.GetChildControl<UIInputEx>("Ipt_Password");
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        // Paired with the unregister call in OnPreClose, which uses the same two ids and callback;
        // if one is removed, the handler either stays attached to a closed window or never
        // receives the reply.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(241, 82, OnAccountMoveIn, false);
    }

    protected override void OnOpen()
    {
        base.OnOpen();
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(241, 82, OnAccountMoveIn);
    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    private void ConfirmAccount()
    {
        string password = inputPassword.value;

        // A null or empty password stops here with a tooltip, and no request is sent.
        if (string.IsNullOrEmpty(password))
        {
            SystemPromptWindow.instance.OpenAndShowTooltip(GameMessage.GetLang("PasswordNoEmpty"));
            return;
        }

        // The prompt shows the typed password in its text. Cancel does nothing, and only OK sends
        // the request, so a reply only comes after the player confirms.
        SystemPromptWindow.instance.OpenAndShowTooltip(GameMessage.GetLang("AccountMoveTip", new object[] { password }), GameMessage.GetLang("Cancel"), GameMessage.GetLang("OK"), UnityEngineExtends.DoNothing,
        () =>
        {
            Singleton<LoginMgr>.Instance.Send_AccountMoveIn(password);
        });
    }

    

    private void OnAccountMoveIn(NetworkPacket _msg)
    {
        c2a.R_AccountMoveIn.data data = _msg.GetPacketData<c2a.R_AccountMoveIn.data>();
        // Any result other than GENERAL_SUCCESS leaves the window open so the player can try
        // again.
        if (data.ret == GeneralErrorResult.GENERAL_SUCCESS)
        {
            Singleton<LoginMgr>.Instance.StartLogin();
            DoClose();
        }
        else
        {
            GameMessage.ShowMessage("AccountMoveError");
        }
    }
}
