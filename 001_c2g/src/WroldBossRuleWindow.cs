/*
 * Shows a rules window whose only actions close it: the out button and the global return event
 * both lead to DoClose, with the return hookup tied to the open and close cycle.
 */
using System.Collections.Generic;
using UnityEngine;

public class WroldBossRuleWindow : BaseWindowWrapper<WroldBossRuleWindow>
{
    #region 界面元素
    private UIButtonEx btn_Out;
    private UIPanel panel;
    #endregion
    #region 初始化
    protected override void OnInitUIControlLogic()
    {
        btn_Out = uiPrefab.GetChildControl<UIButtonEx>("Btn_Out");
        // Set replaces any earlier onClick handlers, so the button only closes the window.
        EventDelegate.Set(btn_Out.onClick, new EventDelegate.Callback(OnBtnOutClieck));
        panel = uiPrefab.GetChildControl<UIPanel>("UISv_RankList/Panel");
        subUIPanels.Add(panel);
    }
    #endregion
    #region
    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        // Subscribed on every open; the removal in OnPreClose keeps handlers from stacking across
        // repeated opens.
        EventDelegate.Add(Launch.OnClickReturn, new EventDelegate.Callback(DoClose));
    }
    #endregion
    #region
    protected override void OnPreClose()
    {
        base.OnPreClose();
        EventDelegate.Remove(Launch.OnClickReturn, new EventDelegate.Callback(DoClose));
    }
    #endregion
    #region
    protected void OnBtnOutClieck()
    {
        DoClose();
    }
    #endregion
}
