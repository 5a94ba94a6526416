/*
 * Shows the score-threshold rewards from TreasureKingMgr.rewardList in up to eight fixed slots,
 * lets the player ask the server to claim them, and redraws whenever the panel response packet
 * arrives. OnInitUIControlLogic builds the slot proxies once. OnPreOpen registers the packet
 * handler and the return-button close, and OnPreClose removes both. OnOpen and every response go
 * through RefreshWindow, which reads only manager state. TreasureRewardProxy drives one slot: item
 * icon, score label, claimed and not-reached sprites, and a surround effect on rewards that are
 * reached but not yet claimed.
 */
using UnityEngine;
using CrystalNetClient;
using c2g;
using System.Collections.Generic;

// 超级财宝积分奖励窗口
public class ActivityTreasureReward : BaseWindowWrapper<ActivityTreasureReward>
{
    #region ui控件
    // 领取奖励
    UIButton btnGetReward;
    // 关闭界面
    UIButton btnClose;
    // 最大界面数
    int maxUINum = 8;
    #endregion

    #region 容器
    // 卡牌容器
    List<TreasureRewardProxy> rewardProxyList = new List<TreasureRewardProxy>();
    #endregion

    #region 重写行为
    // OnInitUIControlLogic
    protected override void OnInitUIControlLogic()
    {
        btnGetReward = uiPrefab.GetChildControl<UIButton>("Btn_Signup");
        btnClose = uiPrefab.GetChildControl<UIButton>("Btn_Close");
        // EventDelegate.Set replaces the button's callback list rather than appending, so running
        // init again does not stack click handlers.
        EventDelegate.Set(btnGetReward.onClick, new EventDelegate.Callback(OnGetRewardClick));
        EventDelegate.Set(btnClose.onClick, DoClose);

        // Cleared first so a repeated init rebuilds exactly eight proxies, bound to
        // "Reward/Reward1" through "Reward/Reward8".
        rewardProxyList.Clear();
        for (int i = 1; i <= maxUINum; i++)
        {
            GameObject rewardGroup = uiPrefab.GetChildControl<Transform>("Reward/Reward" + i).gameObject;
            TreasureRewardProxy temp = new TreasureRewardProxy();
            temp.InitGroup(rewardGroup);
            rewardProxyList.Add(temp);
        }
    }
    // OnPreOpen
    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        // The handler is registered only while the window is open and is paired with the
        // unregister in OnPreClose; the main activity window registers the same ids.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 0x85, OnTreasureActivityPanel, false);
        // Add appends to the shared return-button list, so the matching Remove in OnPreClose is
        // required to keep closed windows off it.
        EventDelegate.Add(Launch.OnClickReturn, DoClose);
    }
    // OnPreClose
    protected override void OnPreClose()
    {
        base.OnPreClose();
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 0x85, OnTreasureActivityPanel);
        EventDelegate.Remove(Launch.OnClickReturn, DoClose);
    }
    // OnOpen
    protected override void OnOpen()
    {
        base.OnOpen();
        RefreshWindow(); 
    }

    #endregion

    // 刷新面板
    void RefreshWindow()
    {
        // Every slot is hidden first, so slots past the reward count stay hidden; with 5 rewards,
        // slots 6 to 8 remain off.
        for(int i = 0; i < rewardProxyList.Count; i++)
        {
            TreasureRewardProxy proxy = rewardProxyList[i];
            proxy.Show(false);
        }

        // Taking the minimum keeps both lists in range when the manager has more or fewer rewards
        // than eight slots.
        int tempMin = Mathf.Min(rewardProxyList.Count, Singleton<TreasureKingMgr>.Instance.rewardList.Count);
        for (int i = 0; i < tempMin; i++)
        {
            TreasureRewardProxy proxy = rewardProxyList[i];
            proxy.Show(true);
            proxy.SetData(Singleton<TreasureKingMgr>.Instance.rewardList[i], this);
        }

        btnGetReward.isEnabled = Singleton<TreasureKingMgr>.Instance.HasReward();

        // Attached to the last slot's object whatever the number of rewards shown; indexing Count
        // - 1 relies on init having filled the list.
        UIWidgetEffect.BeginEffect(this, "UI_Kingtreasure_7", rewardProxyList[rewardProxyList.Count - 1].parent, true);
    }

    // 领取奖励
    void OnGetRewardClick()
    {
        // Nothing changes locally here; the window redraws when the response reaches
        // OnTreasureActivityPanel.
        Singleton<TreasureKingMgr>.Instance.SendTreasureGetReward();
    }

    // 返回回来，重新刷新界面
    void OnTreasureActivityPanel(NetworkPacket _msg)
    {
        // The packet body is ignored; the redraw reads whatever TreasureKingMgr holds at this
        // point.
        RefreshWindow();
    }

    // 播放最大分数奖励
    public void PlayMaxScoreRewardEffect() 
    { 
        // Public so the main window can attach it to this window's open callback when the top
        // threshold is reached; it plays on the first slot.
        UINormalEffect.BeginEffect(this, "UI_Kingtreasure_9", rewardProxyList[0].parent, 0f, 3f, true); 
    }
}


// 积分奖励的组合
public class TreasureRewardProxy : ItemGroup
{
    // 未达到
    UISprite sptNoReach;
    // 已经领取
    UISprite sptHasGet;
    // 当前分数
    UILabel lblScore;

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        sptNoReach = parent.GetChildControl<UISprite>("Spt_No");
        sptHasGet = parent.GetChildControl<UISprite>("Spt_Sure");
        lblScore = parent.GetChildControl<UILabel>("Lbl_Treasure");
        useItemTips = true;
        pivot = UIWidget.Pivot.Top;
    }

    // 设置缓存数据
    public void SetData(core.UniformItem.data info, BaseWindow window)
    {
        RefUniformItem refItem = RefUniformItem.GetRef(info.itemID);
        if (refItem == null)
        {
            // An unknown item id leaves the slot showing whatever it held before.
            return;
        }
        SetGroupValue(refItem.ItemType, refItem.ItemID, info.count, false);
        // State 1 shows the claimed sprite; state 0 below the threshold shows not-reached. State 0
        // at or above it shows neither and plays the effect below: curScore 300 against score 200
        // plays it.
        sptHasGet.gameObject.SetActive(info.state == 1);
        sptNoReach.gameObject.SetActive(info.state == 0 && Singleton<TreasureKingMgr>.Instance.curScore < info.score);
        sptHasGet.type = isChip ? (UIBasicSprite.Type)6 : UIBasicSprite.Type.Sliced;
        if (info.state == 0 && Singleton<TreasureKingMgr>.Instance.curScore >= info.score)
        {
            PlayEffect(window, "UI_Surround_1", 1f);
        }
        else
        {
            StopEffect();
        }
        // The label is the threshold number followed by localized text, so 200 becomes "200" plus
        // the "TreasureName" string.
        lblScore.text = info.score + GameMessage.GetLang("TreasureName");
    }

    // 显示
    public void Show(bool isShow)
    {
        parent.gameObject.SetActive(isShow);
        if (!isShow)
        {
            // Stopping the effect on hide keeps a hidden slot from carrying a running effect.
            StopEffect();
        }
    }

    // 播放效果
    public override void PlayEffect(BaseWindow window, string _effectName, float _scale = 1)
    {
        // Overrides the base effect so it is bound to this slot's root object and then scaled.
        UIWidgetEffect ImageOrigin = UIWidgetEffect.BeginEffect(window, _effectName, parent, true);
        ImageOrigin.ScaleEffect(_scale);
    }
}
