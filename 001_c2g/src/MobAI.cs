using UnityEngine;

/// <summary>
/// A monster's AI: it casts its skills on its own and, with no hero in sight, walks back to
/// where it was born.
/// </summary>
public class MobAI : BaseAI
{
    public bool canPatrol = true;
    protected Vector3 birthPos;
    private bool hasBirthPos;

    public MobAI(BaseFightObj _owner) : base(_owner)
    {
        autoCastSkill = true;
    }

    public void SetBirthPos(Vector3 _pos)
    {
        birthPos = _pos;
        hasBirthPos = true;
    }

    protected override void IdleHandle()
    {
        if (canPatrol && hasBirthPos && !SkillUtility.WithinTheRange(owner.position, birthPos, PluginSingleton<GeneralDefine>.Instance.MinMoveStopDistance))
        {
            owner.commandMng.Push(new Command.Move(birthPos));
        }
    }
}
