/*
 * Shows QQ and WeChat login buttons. A click passes a prefix ("3_0_" for QQ, "3_1_" for WeChat)
 * plus the stored message to ThirdPlatformMgr.getSDKConfig.
 */
using System;
using CrystalNetClient;
using UnityEngine;

using Object = UnityEngine.Object;

public class EnterGameQQWindow : BaseWindowWrapper<EnterGameQQWindow>
{
    UIButton btnQQ;
    UIButton btnWX;
    private string sdkMsg = string.Empty;
    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        btnQQ = uiPrefab.GetChildControl<UIButton>("Btn_QQ");
        btnWX = uiPrefab.GetChildControl<UIButton>("Btn_Wechat");
        EventDelegate.Set(btnQQ.onClick, OnQQLogin);
        EventDelegate.Set(btnWX.onClick, OnWXLogin);
    }

    void OnQQLogin()
    {
        // If the window was opened without OpenWithMsg, sdkMsg is still empty and only the prefix
        // is sent.
        ThirdPlatformMgr.Instance.getSDKConfig("3_0_" + sdkMsg);
    }

    void OnWXLogin()
    {
        ThirdPlatformMgr.Instance.getSDKConfig("3_1_" + sdkMsg);
    }

    /// <summary>
    /// Stores the message before DoOpen, so later button clicks include it.
    /// </summary>
    public void OpenWithMsg(string _msg)
    {
        sdkMsg = _msg;
        DoOpen();
    }
}
