/*
 * Defines a player ranking row and a window that lists guild-war rewards. SingleRankGroup fills
 * one player row and opens a chat info window when the player's portrait is clicked.
 * GuildWarRewardWindow builds three tables from reference data during UI initialization. The guild
 * rank prizes and single rank prizes are built from the Container_Rank template, and the
 * per-quality point rewards from Container_Point. Three toggles each reposition their own table
 * and reset the one shared scroll view when switched on. OnOpen selects the guild tab, and the
 * return hook is attached only between pre-open and pre-close.
 */
using UnityEngine;
using System.Collections.Generic;
using c2g;

public class SingleRankGroup : UIGroup
{
    public UILabelEx ranking;
    public UISprite sptRanking;
    public UISprite playerIcon;
    public UILabelEx playerName;
    public GameObject singMe;
    public UILabelEx vitality;
    public UILabelEx lblGuildName;
    public UIEventTrigger playerEvent;
    public ArenaOpponentInfo arenaInfo;
    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        ranking = _parent.GetChildControl<UILabelEx>("Lbl_Ranking");
        sptRanking = _parent.GetChildControl<UISprite>("Lbl_Ranking/Spt_Ranking");
        playerIcon = _parent.GetChildControl<UISprite>("Btn_OppoHeadPicture");
        // AddMissingComponent reuses an existing trigger, and EventDelegate.Set replaces the click
        // list rather than adding to it, so a repeated InitGroup does not stack handlers.
        playerEvent = playerIcon.AddMissingComponent<UIEventTrigger>();
        EventDelegate.Set(playerEvent.onClick, ViewPlayerDetail);
        playerName = _parent.GetChildControl<UILabelEx>("Lbl_PlayerName");
        singMe = _parent.GetChildControl<Transform>("Spt_SignMe").gameObject;
        vitality = _parent.GetChildControl<UILabelEx>("Lbl_Record/Lbl_Number");
        lblGuildName = _parent.GetChildControl<UILabelEx>("Lbl_GuildName");
    }

    public void SetGroupValue(ArenaOpponentInfo _arenaInfo)
    {
        // cid is a long and is narrowed to int for sid.
        sid = _arenaInfo == null ? 0 : (int)_arenaInfo.cid;
        parent.SetActive(_arenaInfo != null);
        // Unlike the guild rows, a null record only hides this row. It does not call ClearGroup,
        // and the earlier arenaInfo stays in place.
        if (_arenaInfo == null)
            return;
        this.arenaInfo = _arenaInfo;
        ranking.text = _arenaInfo.ranking > 3 ? GeneralDefine.GetRankString(_arenaInfo.ranking) : string.Empty;
        RefIcon.SetSprite(sptRanking, _arenaInfo.ranking > 3 ? "ArenaRankBg" : ArenaMgr.ArenaRankIcon[_arenaInfo.ranking]);

        RefIcon.SetSprite(playerIcon, _arenaInfo.icon);
        playerName.text = _arenaInfo.name;
        // The SignMe marker is shown only when the row's cid equals the local player's id.
        singMe.SetActive(_arenaInfo.cid == (long)PlayerInforMgr.Instance.playerInfo.id);
        vitality.text = _arenaInfo.score.ToString();
        // The guild name label is set only when the row prefab provided one.
        if(lblGuildName != null)
            lblGuildName.text = GameMessage.GetLang("$Win_GuildWarRankWindow_GuildName",_arenaInfo.guildName);
    }

    private void ViewPlayerDetail()
    {
        // This guards a click on a row that was never given data.
        if (arenaInfo == null)
            return;
        ChatInfoWindow.instance.Open(new InteractiveObj(arenaInfo));
    }
}


public class GuildWarRewardWindow:BaseWindowWrapper<GuildWarRewardWindow>
{
    UIButton btnClose;
    UITable tableGuild;
    UITable tableSingle;
    UITable tablePoint;
    UIPanel panel;
    UIScrollView scroll;
    private GameObject rewardTemp;
    private GameObject rankTemp;
    private UIToggle toggleGuild;
    private UIToggle togglePoint;
    private UIToggle toggleSingle;
    /// <summary>
    /// The reward rows are created here, and nothing in this class removes them.
    /// </summary>
    protected override void OnInitUIControlLogic()
    {
        btnClose = uiPrefab.GetChildControl<UIButton>("Btn_Out");
        EventDelegate.Add(btnClose.onClick,OnReturn);
        tableGuild = uiPrefab.GetChildControl<UITable>("UISv_RankList/Panel/UIGuildGrid");
        tableSingle = uiPrefab.GetChildControl<UITable>("UISv_RankList/Panel/UISingleGrid");
        tablePoint = uiPrefab.GetChildControl<UITable>("UISv_RankList/Panel/UIGrid");
        rewardTemp = uiPrefab.GetChildControl<Transform>("UISv_RankList/Container_Point").gameObject;
        rankTemp = uiPrefab.GetChildControl<Transform>("UISv_RankList/Container_Rank").gameObject;
        // The templates are hidden so only their clones show; each clone is activated explicitly
        // after AddChild.
        rewardTemp.SetActive(false);
        rankTemp.SetActive(false);
        panel = uiPrefab.GetChildControl<UIPanel>("UISv_RankList/Panel");
        scroll = uiPrefab.GetChildControl<UIScrollView>("UISv_RankList/Panel");
        toggleGuild = uiPrefab.GetChildControl<UIToggle>("Btn_Rank");
        EventDelegate.Add(toggleGuild.onChange, ChangeToGuild);
        togglePoint = uiPrefab.GetChildControl<UIToggle>("Btn_Point");
        EventDelegate.Add(togglePoint.onChange, ChangeToPoint);
        toggleSingle = uiPrefab.GetChildControl<UIToggle>("Btn_Single");
        EventDelegate.Add(toggleSingle.onChange, ChangeToSingle);

        subUIPanels.Add(panel);
        RefreshGuildRank();
        RefreshSingleRank();
        RefreshPointReward();
    }

    protected override void OnOpen()
    {
        base.OnOpen();
        // ChangeToGuild is also called directly, so the guild table is repositioned even when the
        // toggle was already on and no change event fires.
        toggleGuild.value = true;
        ChangeToGuild();
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        // DoClose is attached here and detached in OnPreClose, so the return action closes this
        // window only while it is open.
        EventDelegate.Add(Launch.OnClickReturn, DoClose);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        EventDelegate.Remove(Launch.OnClickReturn, DoClose);
    }

    private void ChangeToGuild()
    {
        // onChange fires for the toggle being turned off as well as the one turned on, so only the
        // newly active tab does any work.
        if (!toggleGuild.value)
            return;
        tableGuild.Reposition();
        // All three tables share this scroll view, so its position must be reset on every tab
        // change.
        scroll.ResetPosition();
    }

    private void ChangeToPoint()
    {
        if (!togglePoint.value)
            return;
        tablePoint.Reposition();
        scroll.ResetPosition();
    }

    private void ChangeToSingle()
    {
        if (!toggleSingle.value)
            return;
        tableSingle.Reposition();
        scroll.ResetPosition();
    }

    private void RefreshGuildRank()
    {
        List<RefGuildWarRankPrize> list = new List<RefGuildWarRankPrize>(RefGuildWarRankPrize.GetAll());
        for (int i = 0; i < list.Count; i++)
        {
            RefGuildWarRankPrize rank = list[i];
            GameObject group = NGUITools.AddChild(tableGuild.gameObject, rankTemp);
            group.SetActive(true);
            ActivityRewardGroup rewardGroup = new ActivityRewardGroup();
            rewardGroup.InitGroup(group);
            RankRewardInfo info = new RankRewardInfo();
            // The reward list comes from the prize of the mail referenced by the rank entry. The
            // lower and upper limits give the rank range shown for that entry.
            info.SetData(RefReward.GetRewardList(RefMail.GetRef(rank.MailID).PrizeID), rank.RankLowerLimit, rank.RankUpperLimit);
            rewardGroup.SetGroupValue(info);
        }
    }

    private void RefreshPointReward()
    {
        List<RefGuildStrongHoldQuality> list = new List<RefGuildStrongHoldQuality>(RefGuildStrongHoldQuality.GetAll());
        // The qualities are walked from last to first, so the row for the last table entry is
        // created first.
        for (int i = list.Count-1; i >= 0; i--)
        {
            RefGuildStrongHoldQuality quality = list[i];
            GameObject group = NGUITools.AddChild(tablePoint.gameObject, rewardTemp);
            group.SetActive(true);
            UIPointRewardGroup rewardGroup = new UIPointRewardGroup();
            rewardGroup.InitGroup(group);
            rewardGroup.SetGroupValue(quality);
        }
    }

	/// <summary>
	/// This mirrors RefreshGuildRank but reads the single-player prize table and fills tableSingle,
	/// using the same rank template.
	/// </summary>
	private void RefreshSingleRank()
	{
        List<RefGuildSingleRankPrize> list = new List<RefGuildSingleRankPrize>(RefGuildSingleRankPrize.GetAll());
	    for (int i = 0; i < list.Count; i++)
	    {
	        RefGuildSingleRankPrize rank = list[i];
            GameObject group = NGUITools.AddChild(tableSingle.gameObject, rankTemp);
            group.SetActive(true);
	        ActivityRewardGroup rewardGroup = new ActivityRewardGroup();
            rewardGroup.InitGroup(group);
	       RankRewardInfo info = new RankRewardInfo();
            info.SetData(RefReward.GetRewardList(RefMail.GetRef(rank.MailID).PrizeID), rank.RankLowerLimit, rank.RankUpperLimit);
            rewardGroup.SetGroupValue(info);
	    }
	}
}
