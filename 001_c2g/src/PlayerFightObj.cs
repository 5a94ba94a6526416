using UnityEngine;

/// <summary>
/// A hero of a team: a BaseFightObj built from a CardInfo, with its place in the team.
/// </summary>
public class PlayerFightObj : BaseFightObj
{
    public CardInfo cardInfo;
    public int teamIndex;
    public int standIndex;
    public TeamType teamType;
    public bool IsLeader;
    public string CreatPosName;

    protected virtual void GetTeamType()
    {
    }
}
