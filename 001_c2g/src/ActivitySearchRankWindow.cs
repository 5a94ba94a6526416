/*
 * Shows the treasure-hunt score ranking with its rank rewards in a WrapRankAndReward list. Each
 * open registers the rank reply, routes the global return button to DoClose and requests the
 * ranking. The reply fills the list from ActivityMgr's cached treasureRankList and rankAwards, and
 * closing removes both hooks.
 */
using System.Collections.Generic;

public class ActivitySearchRankWindow : BaseWindowWrapper<ActivitySearchRankWindow>
{
    private UIButton btnClose;
    private WrapRankAndReward rankRewardView = new WrapRankAndReward();

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        btnClose = uiPrefab.GetChildControl<UIButton>("Btn_Return");
        btnClose.onClick.Add(new EventDelegate(OnReturn));
        rankRewardView.Init(uiPrefab.GetChildControl<UIPanel>("UISv_Rank/Panel"),
            GameMessage.GetLang("$LimitDivination_Score"));
        subUIPanels.Add(rankRewardView.listPanel);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();

        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
            12, 150, S0x96_QueryTreasureHuntRank, false);

        // The return button closes this window only while it is open, since OnPreClose removes the
        // hook.
        EventDelegate.Add(Launch.OnClickReturn, DoClose);

        PluginSingleton<ActivityMgr>.Instance.Send_C0c96_QueryTreasureHuntRank();
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();

        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
            12, 150, S0x96_QueryTreasureHuntRank);

        EventDelegate.Remove(Launch.OnClickReturn, DoClose);
    }

    /// <summary>
    /// 积分排行奖励
    /// </summary>
    /// <param name="_msg"></param>
    private void S0x96_QueryTreasureHuntRank(CrystalNetClient.NetworkPacket _msg)
    {
        rankRewardView.RefreshListView(
            PluginSingleton<ActivityMgr>.Instance.treasureRankList,
            PluginSingleton<ActivityMgr>.Instance.treasurePanelInfo.rankAwards);
    }
}
