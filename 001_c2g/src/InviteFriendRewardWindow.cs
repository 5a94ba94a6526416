/*
 * Lists the invite rewards held by ActivityMgr in a pooled table and handles fetch replies.
 * Opening registers the list and fetch handlers and draws the rows at once. A list reply redraws
 * the rows, and a fetch reply either shows its error or opens GetRewardWindow with the rewards it
 * carries.
 */
using System.Collections.Generic;
using CrystalNetClient;
using UnityEngine;

/// <summary>
/// The invite-friends rewards: a row for each reward of the invite panel, its state and its fetch
/// button (12/0xd7); a reward taken is shown and its row marked.
/// </summary>
public class InviteFriendRewardWindow : BaseWindowWrapper<InviteFriendRewardWindow>
{
    GameObject prefab;
    UITable tabReward;
    /// <summary>
    /// Row pool, reused across refreshes and never shrunk.
    /// </summary>
    List<CrossRewardProxy> rows = new List<CrossRewardProxy>();

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Out").onClick, DoClose);
        prefab = uiPrefab.GetChildControl<Transform>("UISv_Reward/Panel/Prefab_Reward").gameObject;
        tabReward = uiPrefab.GetChildControl<UITable>("UISv_Reward/Panel/UIGrid");
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 0xd7, S0cd7_IA_FetchAward);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 0xd5, S0cd5_InviteActivity);
        Refresh();
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 0xd7, S0cd7_IA_FetchAward);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 0xd5, S0cd5_InviteActivity);
    }

    void Refresh()
    {
        List<InviteFriendAward> awards = PluginSingleton<ActivityMgr>.Instance.inviteAwards;
        for (int i = 0; i < awards.Count; i++)
        {
            // New rows are added only when the pool is short; extra rows are hidden below, so 3
            // awards over 5 rows leave rows 3 and 4 hidden.
            if (i >= rows.Count)
            {
                CrossRewardProxy row = new CrossRewardProxy();
                row.InitGroup(NGUITools.AddChild(tabReward.gameObject, prefab));
                rows.Add(row);
            }
            rows[i].parent.SetActive(true);
            rows[i].SetData(awards[i], ActivityType.InviteFriend);
        }
        for (int i = awards.Count; i < rows.Count; i++)
        {
            rows[i].parent.SetActive(false);
        }
        // Asks the table to lay out again on its next update rather than immediately.
        tabReward.repositionNow = true;
    }

    void S0cd5_InviteActivity(NetworkPacket _msg)
    {
        Refresh();
    }

    void S0cd7_IA_FetchAward(NetworkPacket _msg)
    {
        c2g.S_IA_FetchAward.data ret = _msg.GetPacketData<c2g.S_IA_FetchAward.data>();
        if (ret.result != core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            GameMessage.ShowMessage(ret.result.ToString());
            return;
        }
        // The reward list is built from the reply itself, not read back from ActivityMgr.
        InviteFriendAward award = new InviteFriendAward();
        award.SetData(ret.list);
        // Open runs first so that instance is ready to take the rewards.
        BaseWindowWrapper<GetRewardWindow>.Open();
        BaseWindowWrapper<GetRewardWindow>.instance.SetData(award.rewardList);
    }
}
