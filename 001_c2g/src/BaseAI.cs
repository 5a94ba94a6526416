/// <summary>
/// The base of the units' AI: the targets it picks and hates, and whether it fights on its own.
/// </summary>
public class BaseAI
{
    protected BaseFightObj owner;

    public BaseFightObj attackTarget;
    public BaseFightObj selectTarget;
    public BaseFightObj lockTarget;
    public bool inBattle;
    public bool canAtk = true;
    public bool autoCastSkill;
    public bool autoSelect = true;

    public BaseAI(BaseFightObj _owner)
    {
        owner = _owner;
    }
}
