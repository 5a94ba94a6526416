/*
 * Sends a registration with the typed name and password, plus the device identifier, on the MJ
 * session and waits for the 241/0x54 reply while the window is open. On success it saves the two
 * values to Account_MJ, closes and starts the login; on failure it shows the result and stays
 * open.
 */
using CrystalNetClient;

/// <summary>
/// Registers a new account of the game's own (a user name and a password) on the center server;
/// once registered, the account logs in.
/// </summary>
public class MJRegWindow : BaseWindowWrapper<MJRegWindow>
{
    private UIButton buttonClose;
    private UIButton buttonConfirm;
    private UIInputEx inputAccount;
    private UIInputEx inputPassword;

    protected override void OnInitCfg()
    {
        base.OnInitCfg();
        // Sets the base wrapper's destroy flag for this window.
        destroy = true;
    }

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        this.buttonClose = uiPrefab.GetChildControl<UIButton>("Btn_Return");
        this.buttonConfirm = uiPrefab.GetChildControl<UIButton>("Btn_Confirm");
        this.inputAccount = uiPrefab.GetChildControl<UIInputEx>("Ipt_Account");
        this.inputPassword = uiPrefab.GetChildControl<UIInputEx>("Ipt_Password");
        EventDelegate.Set(this.buttonClose.onClick, new EventDelegate.Callback(this.DoClose));
        EventDelegate.Set(this.buttonConfirm.onClick, new EventDelegate.Callback(this.Register));
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(241, 0x54, OnRegister, false);
    }

    protected override void OnPreClose()
    {
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(241, 0x54, OnRegister);
        base.OnPreClose();
    }

    private void Register()
    {
        // Only null or empty values are refused; a name or password made of spaces is sent as
        // typed.
        if (string.IsNullOrEmpty(inputAccount.value) || string.IsNullOrEmpty(inputPassword.value))
        {
            GameMessage.ShowMessage("PasswordNoEmpty");
            return;
        }
        c2a.A_UserRegistration.data data = new c2a.A_UserRegistration.data();
        data.username = inputAccount.value;
        data.authcode = inputPassword.value;
        data.mac = Singleton<ThirdPlatformMgr>.Instance.GetDeviceUniqueIdentifier();
        // Sent with the same main code and subcode that the reply handler listens for.
        Launch.MJSession.Send(LoginMgr.MakePacket(241, 0x54, data));
    }

    private void OnRegister(NetworkPacket _msg)
    {
        c2a.R_UserRegistration.data data = _msg.GetPacketData<c2a.R_UserRegistration.data>();
        if (data.result != core.ProtoEnum.RegUserResult.REGUSER_SUCCESS)
        {
            GameMessage.ShowMessage(data.result.ToString());
            return;
        }
        // The inputs are read again when the reply arrives, so they must not change between
        // sending and the reply.
        Account_MJ.Instance.MJUser = inputAccount.value;
        Account_MJ.Instance.MJPsw = inputPassword.value;
        // Closed before ConfirmLogin, so the login starts after this window is gone.
        DoClose();
        Account_MJ.Instance.ConfirmLogin();
    }
}
