using System.Collections.Generic;

/// <summary>
/// A boss's AI: besides fighting as a monster, it casts the skills of its timetable (RefBossAI)
/// when the battle time reaches each one.
/// </summary>
public class BossAI : MobAI
{
    private List<RefBossAI> commandList = new List<RefBossAI>();
    private int nextIndex;

    public BossAI(BaseFightObj _owner) : base(_owner)
    {
        commandList = RefBossAI.GetBossAIList(_owner.cardId);
    }

    /// <summary>
    /// A new timetable takes over from the next step.
    /// </summary>
    public void ReplaceCommand(List<RefBossAI> _commandList)
    {
        commandList = _commandList;
        nextIndex = 0;
    }

    public override void Process()
    {
        BaseDungeon dungeon = Singleton<DungeonMgr>.Instance.CurDungeon;
        if (canAtk && dungeon != null && nextIndex < commandList.Count && dungeon.battleTime * 1000 >= commandList[nextIndex].Time && !owner.InAttack && !owner.InBeControlled)
        {
            int skillId = commandList[nextIndex].SkillID;
            nextIndex++;
            if (!owner.skillInfoMng.skillActualInfoList.ContainsKey(skillId))
            {
                owner.skillInfoMng.AddOneSkill(skillId, 1);
            }
            Singleton<ObjectControlMgr>.Instance.CastChooseTarget(owner, skillId);
            return;
        }
        base.Process();
    }
}
