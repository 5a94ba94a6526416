/*
 * Shows a rating prompt whose buttons open the stored address with Application.OpenURL, open the
 * PlayerDetialWindow notice for bug reports, or close the window. openURL is filled from the
 * language table by InitAndroid or InitAppstore. While the window is open, the return key closes
 * it, and so does a packet with group 0x10 and command 0x50.
 */
using System.Collections.Generic;
using UnityEngine;
using CrystalNetClient;

using c2g;
using core;
/// <summary>
/// IOS商店评分界面
/// </summary>
public class AppStoreScoreWindow : BaseWindowWrapper<AppStoreScoreWindow>
{
    public static string APPSTORE_URL = string.Empty;
    private UIButton btnGood;
    private UIButton btnReport;
    private UIButton btnClose;
    private int appID;
    private string openURL = string.Empty;
    /// <summary>
    /// 安卓商店
    /// </summary>
    /// <param name="srcUrl"></param>
    public void InitAndroid(string srcUrl)
    {
        openURL = GameMessage.GetLang("androidUrl");
    }
    /// <summary>
    /// 苹果商店
    /// </summary>
    /// <param name="srcUrl"></param>
    public void InitAppstore(string srcUrl)
    {
        openURL = GameMessage.GetLang("androidUrl");
    }

    protected override void OnPreOpen()
    {
        // The packet handler and return-key delegate are added here and removed in OnPreClose, so
        // they act only while the window is open.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(0x10, 0x50, CloseWnd);//提交评分
        EventDelegate.Add(Launch.OnClickReturn, DoClose);
        base.OnPreOpen();
    }

    protected override void OnPreClose()
    {
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(0x10, 0x50, CloseWnd);
        EventDelegate.Remove(Launch.OnClickReturn, DoClose);
        base.OnPreClose();
    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        // 好评
        btnGood = uiPrefab.GetChildControl<UIButton>("Btn_Good");
        // BUG反馈
        btnReport = uiPrefab.GetChildControl<UIButton>("Btn_BugReport");
        btnClose = uiPrefab.GetChildControl<UIButton>("Btn_Close");
        // Add appends to the good and report click lists, while Set replaces whatever the close
        // button held with DoClose alone.
        EventDelegate.Add(btnGood.onClick, OnClickGood);
        EventDelegate.Add(btnReport.onClick, OnClickReport);
        EventDelegate.Set(btnClose.onClick, DoClose);
    }
    /// <summary>
    /// 去商店评价5星
    /// </summary>
    private void OnClickGood()
    {
        Application.OpenURL(this.openURL);
    }
    /// <summary>
    /// 去bug反馈
    /// </summary>
    private void OnClickReport()
    {
        BaseWindowWrapper<PlayerDetialWindow>.instance.ShowNotice();
    }
    private void CloseWnd(NetworkPacket _pack)
    {
        DoClose();
    }

}
