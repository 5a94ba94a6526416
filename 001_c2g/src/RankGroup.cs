/*
 * Fills rows of scrolling ranking lists for guilds, arena players and guild war entries. Each list
 * class copies and sorts the data it is given, passes the item count to its UIWrapItem, and keeps
 * one group object per data index. The grid reuses row GameObjects and calls UpdateScrollView with
 * the data index each row now shows. That call binds that index's group to the row and writes its
 * values. The group classes find their child controls by path in InitGroup and fill them in
 * SetGroupValue.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class GuildRankGroup : UIGroup
{
    private UILabelEx ranking;
    private UISprite sptRanking;
    private UISprite guildIcon;
    private UILabelEx guildName;
    private UILabelEx guildLevel;
    private UILabelEx score;
    private UILabelEx masterName;
    private UILabelEx serverID;

    private Guild guild;

    /// <summary>
    /// Must run before SetGroupValue or SetScore, since those write to the controls looked up here.
    /// </summary>
    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        ranking = _parent.GetChildControl<UILabelEx>("Lbl_Ranking");
        sptRanking = _parent.GetChildControl<UISprite>("Lbl_Ranking/Spt_Ranking");
        guildIcon = _parent.GetChildControl<UISprite>("Spt_Icon");
        guildName = _parent.GetChildControl<UILabelEx>("Lbl_GuildName");
        guildLevel = _parent.GetChildControl<UILabelEx>("Lbl_GuildLevel");
        score = _parent.GetChildControl<UILabelEx>("Lbl_Score");
        masterName = _parent.GetChildControl<UILabelEx>("Lbl_MasterName");
        serverID = _parent.GetChildControl<UILabelEx>("Lbl_Server");
    }

    public void SetGroupValue(Guild _guildInfo)
    {
        // A null guild stores sid 0, hides the row and clears it before returning.
        sid = _guildInfo == null ? 0 : _guildInfo.sid;
        parent.SetActive(_guildInfo != null);
        if (_guildInfo == null)
        {
            ClearGroup();
            return;
        }

        guild = _guildInfo;
        // Ranks above 3 show the rank text on the "ArenaRankBg" sprite, while ranks 1 to 3 show no
        // text and take their icon from ArenaRankIcon. For example, rank 7 gives GetRankString(7)
        // on the background, and rank 2 gives an empty label with ArenaRankIcon[2].
        ranking.text = guild.rank > 3 ? GeneralDefine.GetRankString(guild.rank) : string.Empty;
        RefIcon.SetSprite(sptRanking, guild.rank > 3 ? "ArenaRankBg" : ArenaMgr.ArenaRankIcon[guild.rank]);
        GuildMgr.SetGuildIcon(guildIcon, guild.icon);
        guildName.text = guild.name;
        guildLevel.text = "Lv." + guild.guildLevel.Level;
        // The master name label is hidden when the name is null or empty.
        masterName.gameObject.SetActive(!string.IsNullOrEmpty(_guildInfo.masterName));
        masterName.text = _guildInfo.masterName;
        serverID.text = LoginMgr.Instance.GetServerName(_guildInfo.serverID);
    }

    public void SetScore(string _content)
    {
        score.text = _content;
    }
}

public class PlayerRankSystemGroup : UIGroup
{
    private UILabelEx ranking;
    private UISprite sptRanking;
    private UIPlayerGroup playerGroup = new UIPlayerGroup();
    private UILabelEx score;
    private UILabelEx serverID;

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        ranking = _parent.GetChildControl<UILabelEx>("Lbl_Ranking");
        sptRanking = _parent.GetChildControl<UISprite>("Lbl_Ranking/Spt_Ranking");
        playerGroup.InitGroup(_parent.GetChildControl<Transform>("Prefab_PlayerGroup").gameObject);
        score = _parent.GetChildControl<UILabelEx>("Lbl_Score");
        serverID = _parent.GetChildControl<UILabelEx>("Lbl_Server");
    }

    public void SetGroupValue(ArenaOpponentInfo _arenaInfo)
    {
        // The row id comes from the opponent's cid; a null entry stores 0 and hides the row
        // without clearing its controls.
        sid = _arenaInfo == null ? 0 : _arenaInfo.cid;
        parent.SetActive(_arenaInfo != null);
        if (_arenaInfo == null) return;

        ranking.text = _arenaInfo.ranking > 3 ? GeneralDefine.GetRankString(_arenaInfo.ranking) : string.Empty;
        // Lbl_Server is optional in this row, so the server name is written only when that control
        // was found.
        if(null != serverID)
        {
            serverID.text = LoginMgr.Instance.GetServerName(_arenaInfo.serverID);
        }
        RefIcon.SetSprite(sptRanking, _arenaInfo.ranking > 3 ? "ArenaRankBg" : ArenaMgr.ArenaRankIcon[_arenaInfo.ranking]);
        // Name, icon and other player details are filled by the nested UIPlayerGroup, which was
        // bound to Prefab_PlayerGroup in InitGroup.
        playerGroup.SetGroupValue(_arenaInfo);
    }

    public void SetScore(string _content)
    {
        score.text = _content;
    }
}

public class GuildRankList
{
    public UIPanel listPanel;
    public UIWrapItem wrapGrid;
    public string languageKey;
    List<Guild> rankDatas = new List<Guild>();
    private List<GuildRankGroup> rankListView = new List<GuildRankGroup>();

    /// <summary>
    /// With a null panel it logs and returns before setting updateItem, so the grid never calls
    /// UpdateScrollView for this list.
    /// </summary>
    public void Init(UIPanel _panel, UIWrapItem _wrapGrid)
    {
        if (_panel == null)
        {
            Debug.LogError("列表panel不存在或查找层级错误");
            return;
        }
        listPanel = _panel;
        wrapGrid = _wrapGrid;
        wrapGrid.updateItem = UpdateScrollView;
    }

    public void RefreshListView(List<Guild> _rankDatas)
    {
        // Sorts a copy, so the caller's list keeps its order.
        rankDatas = new List<Guild>(_rankDatas);
        rankDatas.Sort(Guild.Sort);
        wrapGrid.allItemCount = rankDatas.Count;
        // Grows the cache to one group per entry and never shrinks it. A refresh with 5 entries
        // after one with 8 keeps 8 groups, and indexes 5 to 7 are simply never asked for.
        for (int i = 0; i < _rankDatas.Count; i++)
        {
            if (i >= rankListView.Count)
            {
                var tmpRankGroup = new GuildRankGroup();
                rankListView.Add(tmpRankGroup);
            }
        }
        wrapGrid.ResetPosition();
    }

    private void UpdateScrollView(GameObject _item, int _oldIndex, int _curIndex)
    {
        // The grid can pass indexes beyond the data; those rows are left unchanged.
        if (_curIndex >= rankDatas.Count) return;
        var tmpGroup = rankListView[_curIndex];
        var guildInfo = rankDatas[_curIndex];
        // The group is rebound to whichever pooled row GameObject the grid hands over, because the
        // same index can land on a different row after scrolling.
        tmpGroup.InitGroup(_item);
        tmpGroup.SetGroupValue(guildInfo);
        // The score line is the localized text for languageKey followed by ": " and the score.
        tmpGroup.SetScore(GameMessage.GetLang(languageKey) + ": " + guildInfo.score);
    }
}

public class PlayerRankList
{
    public UIPanel listPanel;
    public UIWrapItem wrapGrid;
    public string languageKey;

    /// <summary>
    /// When set, the score column shows the name of the search level found from the score, not the
    /// number.
    /// </summary>
    public bool isSearchLevel = false;

    List<ArenaOpponentInfo> rankDatas = new List<ArenaOpponentInfo>();
    private List<PlayerRankSystemGroup> rankListView = new List<PlayerRankSystemGroup>();

    public void Init(UIPanel _panel, UIWrapItem _wrapGrid)
    {
        if (_panel == null)
        {
            Debug.LogError("列表panel不存在或查找层级错误");
            return;
        }
        listPanel = _panel;
        wrapGrid = _wrapGrid;
        wrapGrid.updateItem = UpdateScrollView;
    }

    public void RefreshListView(List<ArenaOpponentInfo> _rankDatas)
    {
        rankDatas = new List<ArenaOpponentInfo>(_rankDatas);
        rankDatas.Sort(ArenaOpponentInfo.Sort);
        wrapGrid.allItemCount = rankDatas.Count;
        for (int i = 0; i < _rankDatas.Count; i++)
        {
            if (i >= rankListView.Count)
            {
                var tmpRankGroup = new PlayerRankSystemGroup();
                rankListView.Add(tmpRankGroup);
            }
        }
        wrapGrid.ResetPosition();
    }

    private void UpdateScrollView(GameObject _item, int _oldIndex, int _curIndex)
    {
        if (_curIndex >= rankDatas.Count) return;
        var tmpGroup = rankListView[_curIndex];
        var arenaInfo = rankDatas[_curIndex];
        tmpGroup.InitGroup(_item);
        tmpGroup.SetGroupValue(arenaInfo);
        tmpGroup.SetScore(GameMessage.GetLang(languageKey) + ": " + arenaInfo.score);
        // This replaces the numeric text written on the line above; the score is truncated to int
        // for the lookup.
        if (isSearchLevel) tmpGroup.SetScore(GameMessage.GetLang(languageKey) + ": " + RefSearchLevel.GetSearchLevel((int)arenaInfo.score).GetName());
    }
}

public class GuildWarRankList
{
    public UIPanel listPanel;
    public UIWrapItem wrapGrid;
    List<GuildWarRankInfo> rankDatas = new List<GuildWarRankInfo>();
    List<GuilWarRankGroup> rankListView = new List<GuilWarRankGroup>();

    public void Init(UIPanel _panel, UIWrapItem _wrapGrid)
    {
        if (_panel == null)
        {
            Debug.LogError("列表panel不存在或查找层级错误");
            return;
        }
        listPanel = _panel;
        wrapGrid = _wrapGrid;
        wrapGrid.updateItem = UpdateScrollView;
    }

    public void RefreshListView(List<GuildWarRankInfo> _rankDatas)
    {
        rankDatas = new List<GuildWarRankInfo>(_rankDatas);
        // Same refresh as the other lists: copy, sort, set the grid count, extend the group cache,
        // then reset the scroll position.
        rankDatas.Sort(Guild.Sort);
        wrapGrid.allItemCount = rankDatas.Count;
        for (int i = 0; i < _rankDatas.Count; i++)
        {
            if (i >= rankListView.Count)
            {
                var tmpRankGroup = new GuilWarRankGroup();
                rankListView.Add(tmpRankGroup);
            }
        }
        wrapGrid.ResetPosition();
    }

    private void UpdateScrollView(GameObject _item, int _oldIndex, int _curIndex)
    {
        // Rows for group entries are bound and filled with no score line, since this list has no
        // languageKey.
        if (_curIndex >= rankDatas.Count) return;
        var tmpGroup = rankListView[_curIndex];
        var guildInfo = rankDatas[_curIndex];
        tmpGroup.InitGroup(_item);
        tmpGroup.SetGroupValue(guildInfo);
    }
}
