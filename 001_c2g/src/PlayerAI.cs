/// <summary>
/// A hero's AI: besides what it sees itself, a hero helps the leader with the leader's target.
/// </summary>
public class PlayerAI : BaseAI
{
    public bool followLeader = true;

    public PlayerAI(BaseFightObj _owner) : base(_owner)
    {
    }

    protected override BaseFightObj ChooseTarget()
    {
        BaseFightObj target = base.ChooseTarget();
        if (target != null || !helpAttackTarget)
        {
            return target;
        }
        BaseFightObj leader = Singleton<DungeonMgr>.Instance.CurDungeon == null ? null : Singleton<DungeonMgr>.Instance.CurDungeon.playerFightObj;
        if (leader != null && leader != owner && leader.ai != null && leader.fightGroupType == owner.fightGroupType && IsAlive(leader.ai.attackTarget))
        {
            return leader.ai.attackTarget;
        }
        return null;
    }
}
