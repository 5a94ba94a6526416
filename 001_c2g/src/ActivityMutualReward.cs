/*
 * Shows a cross-promotion reward list. OpenRewardWnd fills it with an award list and an activity
 * type from the caller and then opens it. Each row is a CrossRewardProxy around a copy of a
 * template prefab placed under a UITable and kept in crList, where row i shows rewardList[i]; rows
 * are reused and hidden but never destroyed. Two fetch replies, S1902 and S1904, share one flow.
 * On success they open GetRewardWindow with the granted items, and when it closes they redraw the
 * row whose awardId matches.
 */
using System.Collections.Generic;
using c2g;
using core;
using core.ProtoEnum;
using CrystalNetClient;
using UnityEngine;

public class ActivityMutualReward : BaseWindowWrapper<ActivityMutualReward>
{
    UIButton close;
    GameObject prefab;
    UITable tabReward;
    UIPanel thisPanel;

    bool isLoaded = false;

    /// <summary>
    /// Holds the caller's list object itself, not a copy.
    /// </summary>
    List<InviteFriendAward> rewardList = new List<InviteFriendAward>();
    /// <summary>
    /// Row pool indexed like rewardList; it only grows.
    /// </summary>
    List<CrossRewardProxy> crList = new List<CrossRewardProxy>();

    ActivityType actType;

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        // Starts the pool empty, so rows are created on the first refresh.
        crList.Clear();
        close = uiPrefab.GetChildControl<UIButton>("Btn_Out");
        EventDelegate.Set(close.onClick, DoClose);
        prefab = uiPrefab.GetChildControl<Transform>("UISv_Reward/Panel/Prefab_Reward").gameObject;
        tabReward = uiPrefab.GetChildControl<UITable>("UISv_Reward/Panel/UIGrid");
        thisPanel = uiPrefab.GetChildControl<UIPanel>("UISv_Reward/Panel");
        subUIPanels.Add(thisPanel);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        // Both handlers are live only between OnPreOpen and OnPreClose.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(25, 2, S1902_FetchCrossPromotionAchieve);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(25, 4, S1904_FetchCrossPromotionSendAchieve);
        RefreshAchieve();
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(25, 2, S1902_FetchCrossPromotionAchieve);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(25, 4, S1904_FetchCrossPromotionSendAchieve);
    }

    public void OpenRewardWnd(List<InviteFriendAward> _rewardList, ActivityType _actType)
    {
        // Both fields are set before DoOpen, because RefreshAchieve, called from OnPreOpen, reads
        // them.
        rewardList = _rewardList;
        actType = _actType;
        DoOpen();
    }

    // 刷新邀请奖励状态
    public void RefreshAchieve()
    {
        // While the reward popup is open the list is not rebuilt; UpdateSigle redraws the affected
        // row once the popup closes.
        if(BaseWindowWrapper<GetRewardWindow>.instance.hasOpen)
        {
            return;
        }
        thisPanel.GetComponent<UIScrollViewEx>().ResetPosition();
        // Example: with 3 pooled rows and 5 awards, rows 3 and 4 are created and all five are
        // filled; a later list of 2 awards reuses rows 0 and 1, and the loop below hides rows 2 to
        // 4.
        for (int i = 0; i < rewardList.Count; i++)
        {
            InviteFriendAward data = rewardList[i];
            if (i >= crList.Count)
            {
                CrossRewardProxy cit = new CrossRewardProxy();
                cit.InitGroup(NGUITools.AddChild(tabReward.gameObject, prefab));
                crList.Add(cit);
            }
            crList[i].parent.SetActive(true);
            crList[i].SetData(data, actType);
        }

        for (int i = rewardList.Count; i < crList.Count; i++)
        {
            crList[i].parent.SetActive(false);
        }
        // Asks the UITable to lay out its rows again, since their number or visibility may have
        // changed.
        tabReward.repositionNow = true;
    }

    // 刷新单条领取成就
    void UpdateSigle(InviteFriendAward _data)
    {
        // Matched by awardId, so every row with that id is updated; index i is valid in crList
        // because RefreshAchieve made one row per award.
        for (int i = 0; i < rewardList.Count; ++i)
        {
            if (rewardList[i].awardId == _data.awardId)
            {
                crList[i].SetData(_data, actType);
            }
        }
        tabReward.repositionNow = true;
    }

    void S1902_FetchCrossPromotionAchieve(NetworkPacket _msg)
    {
        c2g.S_FetchCrossPromotionAchieve.data ret = _msg.GetPacketData<c2g.S_FetchCrossPromotionAchieve.data>();
        GeneralErrorResult value = ret.result;
        switch (value)
        {
            case GeneralErrorResult.GENERAL_SUCCESS:
                InviteFriendAward inviteReward = new InviteFriendAward();
                inviteReward.SetData(ret.list);
                BaseWindowWrapper<GetRewardWindow>.Open();
                BaseWindowWrapper<GetRewardWindow>.instance.SetData(inviteReward.rewardList);
                // Set replaces any earlier close callback, so only the latest fetch's row update
                // runs when the popup closes.
                EventDelegate.Set(BaseWindowWrapper<GetRewardWindow>.instance.OnCloseCallBack, 
                    () => UpdateSigle(inviteReward));
                break;
            default:
                // Any non-success result is shown as the enum value's name.
                GameMessage.ShowMessage(ret.result.ToString());
                break;
        }
    }

    // 忘领礼包
    void S1904_FetchCrossPromotionSendAchieve(NetworkPacket _msg)
    {
        // Same success and failure handling as S1902, for a different reply type.
        c2g.S_FetchCrossPromotionSendAchieve.data ret = _msg.GetPacketData<c2g.S_FetchCrossPromotionSendAchieve.data>();
        GeneralErrorResult value = ret.result;
        switch (value)
        {
            case GeneralErrorResult.GENERAL_SUCCESS:
                InviteFriendAward inviteReward = new InviteFriendAward();
                inviteReward.SetData(ret.list);
                BaseWindowWrapper<GetRewardWindow>.Open();
                BaseWindowWrapper<GetRewardWindow>.instance.SetData(inviteReward.rewardList);
                EventDelegate.Set(BaseWindowWrapper<GetRewardWindow>.instance.OnCloseCallBack,
                    () => UpdateSigle(inviteReward));
                break;
            default:
                GameMessage.ShowMessage(ret.result.ToString());
                break;
        }
    }
}
