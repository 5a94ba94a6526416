/*
 * A tower player fighter with a team fixed by its constructor, run by TowerPlayerAI.
 */
using UnityEngine;
public class TowerPlayerFightObj : PlayerFightObj {
    public TowerPlayerFightObj(TeamType _teamType) {
        //设置阵营
        teamType = _teamType;
    }

    protected override void InitAI() {
        ai = new TowerPlayerAI(this);
    }

    /// <summary>
    /// Left empty so the team set in the constructor stays as given.
    /// </summary>
    protected override void GetTeamType() {
    }
}
