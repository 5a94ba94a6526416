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
