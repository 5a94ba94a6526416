/// <summary>
/// A hero guarding a defence tower: it fights the enemy its tower team picks in the tower's range.
/// </summary>
public class TowerPlayerAI : PlayerAI
{
    private TowerTeamAI teamAI;

    public TowerPlayerAI(BaseFightObj _owner) : base(_owner)
    {
        autoCastSkill = true;
    }

    public void SetTeamAI(TowerTeamAI _teamAI)
    {
        teamAI = _teamAI;
        teamAI.AddOnePlayer(owner);
    }

    protected override BaseFightObj ChooseTarget()
    {
        if (teamAI == null)
        {
            return base.ChooseTarget();
        }
        teamAI.Process();
        return IsAlive(teamAI.attackTarget) ? teamAI.attackTarget : null;
    }
}
