/*
 * Binds one row of a guild ranking list. InitGroup looks up the row's child widgets once and
 * builds up to four per-quality stronghold counters in table order. Either SetGroupValue overload
 * then fills the row from a ranking record, and a null record hides and clears it. Both overloads
 * run the same steps: a rank label or medal sprite, the guild icon and name, per-quality counts
 * that default to zero, the score, an optional server name, and a zero-padded rank written into
 * the GameObject name.
 */
using UnityEngine;
using System.Collections.Generic;
using c2g;

public class GuilWarRankGroup:UIGroup
{
    public UILabelEx ranking;
    public UISprite sptRanking;
    public UISprite guildIcon;
    public UILabelEx guildName;
    public List<UIStrongHoldCount> qualityCounts = new List<UIStrongHoldCount>();
    public UILabelEx score;
    public UILabelEx serverID;
    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        ranking = _parent.GetChildControl<UILabelEx>("Lbl_Ranking");
        sptRanking = _parent.GetChildControl<UISprite>("Lbl_Ranking/Spt_Ranking");
        guildIcon = _parent.GetChildControl<UISprite>("Spt_Icon");
        guildName = _parent.GetChildControl<UILabelEx>("Lbl_PlayerName");
        // The counter is one-based to match the child names Score/Lbl_Point1 to Lbl_Point4. The
        // loop stops after the fourth counter, so any further qualities in the table get no
        // counter.
        int i = 1;
        // Clearing first keeps a repeated InitGroup from appending a second set of counters.
        qualityCounts.Clear();
        foreach(RefGuildStrongHoldQuality refQuality in RefGuildStrongHoldQuality.GetAll())
        {
            UIStrongHoldCount counter = new UIStrongHoldCount();
            counter.InitGroup(_parent.GetChildControl<Transform>("Score/Lbl_Point"+i).gameObject,refQuality);
            qualityCounts.Add(counter);
            if (i == 4)
                break;
            i++;
        }
        score = _parent.GetChildControl<UILabelEx>("Lbl_Score");
        serverID = _parent.GetChildControl<UILabelEx>("Lbl_Server");
    }

    public void SetGroupValue(GuildRankInfo _rankInfo)
    {
        // sid is set before the null check, so an empty row reports 0.
        sid = _rankInfo == null ? 0 : _rankInfo.sid;
        parent.SetActive(_rankInfo != null);
        if (_rankInfo == null)
        {
            ClearGroup();
            return;
        }
        
        // Ranks of 3 or less show only a medal sprite indexed by rank in ArenaRankIcon, with no
        // text. Rank 4 and above shows the rank string over the plain ArenaRankBg sprite.
        ranking.text = _rankInfo.rank > 3 ? GeneralDefine.GetRankString(_rankInfo.rank) : string.Empty;
        RefIcon.SetSprite(sptRanking, _rankInfo.rank > 3 ? "ArenaRankBg" : ArenaMgr.ArenaRankIcon[_rankInfo.rank]);
        GuildMgr.SetGuildIcon(guildIcon, _rankInfo.icon);
        guildName.text = _rankInfo.name;
        // Every quality is seeded with 0 so a quality missing from the record shows 0, and the
        // lookup in the counter loop below always finds its key.
        Dictionary<StrongHoldQuality, int> dicQualityCount = new Dictionary<StrongHoldQuality, int>();
        foreach (RefGuildStrongHoldQuality refQuality in RefGuildStrongHoldQuality.GetAll())
        {
            dicQualityCount[refQuality.Quality] = 0;
        }
        for (int i = 0; i < _rankInfo.qualityCounts.Count; i++)
        {
            // The server's numeric type is cast to the quality enum. A later entry with the same
            // type overwrites an earlier one.
            dicQualityCount[(StrongHoldQuality)_rankInfo.qualityCounts[i].type] = _rankInfo.qualityCounts[i].count;
        }
        for (int i = 0; i < qualityCounts.Count; i++)
        {
            // Each counter pulls the value for the quality it was bound to in InitGroup, not by
            // list position.
            qualityCounts[i].SetGroupValue(dicQualityCount[qualityCounts[i].strongHoldQuality.Quality]);
        }
        score.text =_rankInfo.score.ToString();
        // D8 pads the rank to eight digits, for example 12 becomes 00000012, so the alphabetical
        // order of row names matches numeric rank order.
        parent.name = _rankInfo.rank.ToString("D8");
        // The server label is set only when InitGroup's lookup found one.
        if(serverID != null)
            serverID.text = LoginMgr.Instance.GetServerName(_rankInfo.serverID);
    }

    /// <summary>
    /// Same layout as the GuildRankInfo overload.
    /// </summary>
    public void SetGroupValue(GuildWarRankInfo _rankInfo)
    {
        // Only the record type differs, so a change to either overload should be mirrored in the
        // other.
        sid = _rankInfo == null ? 0 : _rankInfo.sid;
        parent.SetActive(_rankInfo != null);
        if (_rankInfo == null)
        {
            ClearGroup();
            return;
        }
        
        ranking.text = _rankInfo.rank > 3 ? GeneralDefine.GetRankString(_rankInfo.rank) : string.Empty;
        RefIcon.SetSprite(sptRanking, _rankInfo.rank > 3 ? "ArenaRankBg" : ArenaMgr.ArenaRankIcon[_rankInfo.rank]);
        GuildMgr.SetGuildIcon(guildIcon, _rankInfo.icon);
        guildName.text = _rankInfo.name;
        Dictionary<StrongHoldQuality, int> dicQualityCount = new Dictionary<StrongHoldQuality, int>();
        foreach (RefGuildStrongHoldQuality refQuality in RefGuildStrongHoldQuality.GetAll())
        {
            dicQualityCount[refQuality.Quality] = 0;
        }
        for (int i = 0; i < _rankInfo.qualityCounts.Count; i++)
        {
            dicQualityCount[(StrongHoldQuality)_rankInfo.qualityCounts[i].type] = _rankInfo.qualityCounts[i].count;
        }
        for (int i = 0; i < qualityCounts.Count; i++)
        {
            qualityCounts[i].SetGroupValue(dicQualityCount[qualityCounts[i].strongHoldQuality.Quality]);
        }
        score.text = _rankInfo.score.ToString();
        parent.name = _rankInfo.rank.ToString("D8");
        if (serverID != null)
            serverID.text = LoginMgr.Instance.GetServerName(_rankInfo.serverID);
    }
}
