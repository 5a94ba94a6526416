/*
 * Shows two agreement toggles and a confirm button. Confirming saves the KOKR_COPYRIGHT_SHOWED
 * flag, opens the login window, starts login and closes this window. Each toggle flips its own
 * flag on every change event, and the confirm button stays enabled only while both flags are
 * false.
 */
using UnityEngine;

public class KokrRightProtectWindow : BaseWindowWrapper<KokrRightProtectWindow>
{
    private UIToggle tgeAgreeLeft = null;
    private UIToggle tgeAgreeRight = null;
    private UIButton btnEnsure = null;
    private bool isAgreeLeft = false;
    private bool isAgreeRight = false;

    protected override void OnInitUIControlLogic()
    {
        tgeAgreeLeft = uiPrefab.GetChildControl<UIToggle>("UISv_Rule/Tge_Agree");
        tgeAgreeRight = uiPrefab.GetChildControl<UIToggle>("UISv_Info/Tge_Agree");
        btnEnsure = uiPrefab.GetChildControl<UIButton>("Btn_Sure");
        btnEnsure.isEnabled = true;
        //点击事件监听
        EventDelegate.Set(tgeAgreeLeft.onChange, OnUIToggleLeftClick);
        EventDelegate.Set(tgeAgreeRight.onChange, OnUIToggleRightClick);
        EventDelegate.Set(btnEnsure.onClick, OnEnsureButtonClick);
    }

    private void OnUIToggleLeftClick()
    {
        // The flag is flipped rather than read from the toggle, so it follows the toggle only if
        // it starts unchecked and the event fires once per change.
        isAgreeLeft = !isAgreeLeft;
        if (isAgreeLeft || isAgreeRight)
        {
            btnEnsure.isEnabled = false;
        }
        else
        {
            btnEnsure.isEnabled = true;
        }
    }

    private void OnUIToggleRightClick()
    {
        isAgreeRight = !isAgreeRight;
        if (isAgreeLeft || isAgreeRight)
        {
            btnEnsure.isEnabled = false;
        }
        else
        {
            btnEnsure.isEnabled = true;
        }
    }

    private void OnEnsureButtonClick()
    {
        // The saved flag is written before login starts, then the window closes itself.
        LocalSave.SetBool("KOKR_COPYRIGHT_SHOWED", true);
        GameLoginWindow.Open();
        Singleton<LoginMgr>.Instance.Login();
        DoClose();
    }
}
