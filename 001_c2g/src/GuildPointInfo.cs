using System.Collections.Generic;

/// <summary>
/// The defence of one of the guild's strongholds: its defender teams in order, revives used, and
/// whether the player has a team there.
/// </summary>
public class GuildPointInfo
{
    public int id;
    public RefGuildStrongHoldQuality strongHoldQuality;
    public int reviveAmount;
    public List<PointTeamInfo> defenderList = new List<PointTeamInfo>();

    public bool selfSignup
    {
        get { return defenderList.Exists(team => team.cid == Singleton<PlayerInforMgr>.Instance.playerInfo.id); }
    }

    public List<int> GetPosList()
    {
        return defenderList.ConvertAll(team => team.position);
    }

    public List<int> GetCidList()
    {
        return defenderList.ConvertAll(team => team.cid);
    }
}
