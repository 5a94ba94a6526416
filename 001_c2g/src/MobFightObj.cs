/// <summary>
/// A monster of a level's waves: a BaseFightObj built from its RefCard at the card's level.
/// </summary>
public class MobFightObj : BaseFightObj
{
    public bool isBoss;

    protected override void InitAI()
    {
        ai = new MobAI(this);
    }
}
