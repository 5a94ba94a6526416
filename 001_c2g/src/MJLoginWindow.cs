/*
 * Manual account login form. The account and password fields copy their text into Account_MJ on
 * every change, and the confirm button calls Account_MJ.ConfirmLogin, so login uses whatever the
 * fields last held. The register button opens MJRegWindow.
 */
using UnityEngine;

public class MJLoginWindow : BaseWindowWrapper<MJLoginWindow>
{
    private UIButton buttonClose;
    private UIButton buttonRegister;
    private UIButton buttonConfirm;
    private UIInputEx inputPassword;
    private UIInputEx inputAccount;
   
    protected override void OnInitCfg()
    {
        base.OnInitCfg();
        destroy = true;
    }

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        this.buttonClose = uiPrefab.GetChildControl<UIButton>("Btn_Return");
        this.buttonRegister = uiPrefab.GetChildControl<UIButton>("Btn_RegUser");
        this.buttonConfirm = uiPrefab.GetChildControl<UIButton>("Btn_Confirm");
        EventDelegate.Set(this.buttonClose.onClick, new EventDelegate.Callback(this.DoClose));
        EventDelegate.Set(this.buttonRegister.onClick, new EventDelegate.Callback(MJRegWindow.Open));
        EventDelegate.Set(this.buttonConfirm.onClick, new EventDelegate.Callback(Account_MJ.Instance.ConfirmLogin));

        this.inputAccount = uiPrefab.GetChildControl<UIInputEx>("Ipt_Account");
        this.inputPassword = uiPrefab.GetChildControl<UIInputEx>("Ipt_Password");
        EventDelegate.Set(this.inputAccount.onChange, new EventDelegate.Callback(this.InputAccount));
        // Both fields share one handler, so a change in either writes both values.
        EventDelegate.Set(this.inputPassword.onChange, new EventDelegate.Callback(this.InputAccount));
        this.inputPassword.keyboardType = UIInput.KeyboardType.Default;
        this.inputAccount.keyboardType = UIInput.KeyboardType.Default;
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        // Close is offered only when both a user and a password are already stored. A player
        // without saved credentials must log in or register.
        buttonClose.gameObject.SetActive(!string.IsNullOrEmpty(Account_MJ.Instance.MJPsw) && !string.IsNullOrEmpty(Account_MJ.Instance.MJUser));
    }

    protected override void OnOpen()
    {
        base.OnOpen();
        // The fields start empty on every open, even though Account_MJ may still hold earlier
        // credentials.
        if (this.inputAccount != null)
        {
            this.inputAccount.value = string.Empty;
        }
        if (this.inputPassword != null)
        {
            this.inputPassword.value = string.Empty;
        }
    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    private void InputAccount()
    {
        Account_MJ.Instance.MJUser = this.inputAccount.value;
        Account_MJ.Instance.MJPsw = this.inputPassword.value;
    }
}
