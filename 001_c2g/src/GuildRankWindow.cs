/*
 * Shows the guild ranking list from GuildMgr.Instance.guildRankList. Each row is a RankGroup
 * cloned from a hidden template under the table. Rows are created only when the list grows past
 * the existing ones; spare rows are hidden rather than destroyed. The Launch return event closes
 * the window while it is open.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
/// <summary>
/// 帮会排行窗口
/// </summary>
public class GuildRankWindow : BaseWindowWrapper<GuildRankWindow>
{
    #region UI组件
    private UIButton buttonClose;
    private UITable listGrid;
    private UIPanel listPanel;
    private GameObject rankGroup;
    #endregion

    #region 数据
    #endregion

    #region 数据处理

    private List<RankGroup> rankListView = new List<RankGroup>();

    #endregion

    #region 实例化
    #endregion

    #region 窗口的生命周期

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        buttonClose = uiPrefab.GetChildControl<UIButton>("Btn_Return");
        EventDelegate.Add(buttonClose.onClick, OnReturn);

        rankListView.Clear();

        listPanel = uiPrefab.GetChildControl<UIPanel>("UISv_RankList/Panel");
        listGrid = uiPrefab.GetChildControl<UITable>("UISv_RankList/Panel/UIGrid");

        // The template row stays inactive; only its clones are shown.
        rankGroup = uiPrefab.GetChildControl<Transform>("Group_Rank").gameObject; rankGroup.SetActive(false);

        subUIPanels.Add(listPanel);
    }
    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        // Paired with the removal in OnPreClose, so the handler is attached only while the window
        // is open.
        EventDelegate.Add(Launch.OnClickReturn, DoClose);
    }
    protected override void OnOpen()
    {
        base.OnOpen();

        RefreshRank();
    }
    protected override void OnPreClose()
    {
        base.OnPreClose();
        EventDelegate.Remove(Launch.OnClickReturn, DoClose);
    }
    protected override void OnClose()
    {
        base.OnClose();
    }
    #endregion

    #region 更新控件

    /// <summary>
    /// Reuses row i for rank entry i and adds rows only as needed. Rows beyond the list count are
    /// set to null, which hides them. Reposition lays out the rows that are still active.
    /// </summary>
    void RefreshRank()
    {
        for (int i = 0, iMax = GuildMgr.Instance.guildRankList.Count; i < iMax; i++)
        {
            if (rankListView.Count <= i) { RankGroup _group = new RankGroup(); GameObject _child = NGUITools.AddChild(listGrid.gameObject, rankGroup); _group.InitGroup(_child); rankListView.Add(_group); }
            rankListView[i].SetGroupValue(GuildMgr.Instance.guildRankList[i]);
        }
        for (int i = GuildMgr.Instance.guildRankList.Count; i < rankListView.Count; i++){ rankListView[i].SetGroupValue(null); }
        listGrid.Reposition();
    }

    /// <summary>
    /// 排名群组
    /// </summary>
    public class RankGroup : UIGroup
    {
        UILabelEx ranking;
        UISprite sptRanking;
        UISprite guildIcon;
        UILabelEx guildName;
        UILabelEx guildLevel;
        UILabelEx memberCnt;

        Guild guild;

        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);

            ranking = _parent.GetChildControl<UILabelEx>("Lbl_Ranking");
            sptRanking = _parent.GetChildControl<UISprite>("Lbl_Ranking/Spt_Ranking");
            guildIcon = _parent.GetChildControl<UISprite>("Spt_Icon");
            guildName = _parent.GetChildControl<UILabelEx>("Lbl_PlayerName");
            guildLevel = _parent.GetChildControl<UILabelEx>("Lbl_RankInfor");
            memberCnt = _parent.GetChildControl<UILabelEx>("Lbl_GuildMemNum");
        }

        /// <summary>
        /// A null guild gives sid 0 and hides the row. Ranks 1–3 show an icon from
        /// ArenaMgr.ArenaRankIcon with an empty label. A higher rank shows its text on the
        /// "ArenaRankBg" sprite; for example, rank 5 uses GetRankString(5). The last label shows
        /// the guild's score over its MaxMemberAmount.
        /// </summary>
        public void SetGroupValue(Guild _guild)
        {
            this.sid = _guild == null ? 0 : _guild.sid;
            this.parent.SetActive(_guild != null);

            if (_guild == null) { ClearGroup(); return; }
            guild = _guild;

            ranking.text = guild.rank > 3 ? GeneralDefine.GetRankString(guild.rank) : string.Empty;
            RefIcon.SetSprite(sptRanking, guild.rank > 3 ? "ArenaRankBg" : ArenaMgr.ArenaRankIcon[guild.rank]);
            GuildMgr.SetGuildIcon(guildIcon, _guild.icon);
            guildName.text = guild.name;
            guildLevel.text = "Lv." + guild.guildLevel.Level;
            memberCnt.text = string.Format("{0}/{1}", _guild.score, guild.guildLevel.MaxMemberAmount);
        }
    }
    #endregion
}
