/*
 * Shows the player's cards in a sorted, filtered list so one can be chosen as a guild mercenary;
 * clicking a card asks for confirmation before a garrison request is sent. The list viewer is
 * configured once at control setup and refreshed on each open, while the return-button handler is
 * bound on pre-open and removed on pre-close.
 */
using System.Collections.Generic;
using System;
using UnityEngine;

/// <summary>
/// 军团派遣--选择佣兵窗口
/// </summary>
public class GuildSelectMercenaryWindow : BaseWindowWrapper<GuildSelectMercenaryWindow>
{
    /// <summary>
    /// 卡牌列表显示控制类
    /// </summary>
    private WrapCardListViewer<UIBaseCardGroup> cardListViewer = new WrapCardListViewer<UIBaseCardGroup>();

    #region OverrideMehods

    /// <summary>
    /// 控件逻辑初始化
    /// </summary>
    protected override void OnInitUIControlLogic()
    {
        // Sort, filter and click handler are set here, before any RefreshListView call in
        // OnPreOpen uses them.
        base.OnInitUIControlLogic();

        //初始化卡牌列表
        cardListViewer.Init(uiPrefab.GetChildControl<UIPanel>("UISv_CardList/Panel"));
        //排序规则
        cardListViewer.Sort = CardInfo.CompareCard;
        //过滤规则
        cardListViewer.Predicate = Singleton<GuildMercenaryMgr>.Instance.CheckCardMercenary;
        //点击事件
        cardListViewer.ItemClickEvent = ClickMercenary;
    }

    /// <summary>
    /// 打开窗口前[界面层级、大小、锚点、点击事件绑定]
    /// </summary>
    protected override void OnPreOpen()
    {
        // This binding is paired with the Remove in OnPreClose.
        base.OnPreOpen();

        //绑定[返回]按钮事件
        EventDelegate.Add(Launch.OnClickReturn, DoClose);

        //刷新卡牌列表
        cardListViewer.RefreshListView();
    }

    /// <summary>
    /// 打开窗口
    /// </summary>
    protected override void OnOpen()
    {
        base.OnOpen();
    }

    /// <summary>
    /// 关闭窗口前[界面层级、大小、锚点、点击事件绑定]
    /// </summary>
    protected override void OnPreClose()
    {
        base.OnPreClose();
        //解绑[返回]按钮事件
        EventDelegate.Remove(Launch.OnClickReturn, DoClose);
    }

    /// <summary>
    /// 关闭窗口
    /// </summary>
    protected override void OnClose()
    {
        base.OnClose();
    }

    /// <summary>
    /// 选择[佣兵]
    /// </summary>
    private void ClickMercenary(UIBaseCardGroup _group, CardInfo _card, int _index)
    {
        // The message argument is MinReturnTime divided by 60, so 3600 yields 60.
        BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("InACamp", PluginSingleton<GeneralDefine>.Instance.MinReturnTime / 60), () =>
        {
            // The lambda captures _card, so its sId is read only when the prompt is confirmed.
            Singleton<GuildMercenaryMgr>.Instance.Send_GuildMercenaryGarrison(_card.sId);
        }, UnityEngineExtends.DoNothing, false);
        // The window closes without waiting for the prompt's answer.
        this.DoClose();
    }
    #endregion
}
