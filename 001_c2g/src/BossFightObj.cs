/// <summary>
/// A boss: a monster that also casts the skills of its timetable.
/// </summary>
public class BossFightObj : MobFightObj
{
    protected override void InitAI()
    {
        ai = new BossAI(this);
    }
}
