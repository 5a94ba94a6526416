/// <summary>
/// A monster of a level's waves: a BaseFightObj built from its RefCard.
/// </summary>
public class MobFightObj : BaseFightObj
{
    public bool isBoss;
}
