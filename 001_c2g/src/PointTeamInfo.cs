using System;
using System.Collections.Generic;

/// <summary>
/// One defender team on a guild war stronghold: the owner, the place in the defence order and the
/// cards, battle row and reserves.
/// </summary>
public class PointTeamInfo
{
    public int id;
    public int cid;
    public string name = string.Empty;
    public int icon;
    public int ownerLevel;
    public int position;
    public int power;
    public CardTeamData teamData = new CardTeamData(TeamType.GuildWar);

    public void SetData(int _id, core.PointTeamInfo.data _data)
    {
        id = _id;
        cid = _data.cid;
        name = _data.name;
        icon = _data.icon;
        ownerLevel = _data.level;
        position = _data.position;
        power = _data.power;
        teamData = new CardTeamData(TeamType.GuildWar);
        for (int i = 0; i < _data.battle.Count && i < teamData.recordBattle.Count; i++)
        {
            teamData.recordBattle[i] = ToCard(_data.battle[i]);
        }
        for (int i = 0; i < _data.reserve.Count && i < teamData.recordReserve.Count; i++)
        {
            teamData.recordReserve[i] = ToCard(_data.reserve[i]);
        }
    }

    private static CardInfo ToCard(core.CardInfo.data _data)
    {
        GuildWarCardInfo card = new GuildWarCardInfo();
        card.SetData(_data);
        return card;
    }

    public List<CardInfo> defenderBattle
    {
        get { return teamData.recordBattle; }
    }

    public List<CardInfo> defenderReserve
    {
        get { return teamData.recordReserve; }
    }

    /// <summary>
    /// A card the player already has in another stronghold's defence can't join this team.
    /// </summary>
    public Predicate<CardInfo> PredicateOther
    {
        get
        {
            return card => Singleton<GuildWarMgr>.Instance.IsExistCardInGuildWar(card.sId) && teamData.GetCardInfo(card.sId) == null;
        }
    }
}
