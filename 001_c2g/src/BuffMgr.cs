/// <summary>
/// The buffs on a unit.
/// </summary>
public class BuffMgr
{
    private BaseFightObj owner;

    public BuffMgr(BaseFightObj _owner)
    {
        owner = _owner;
    }
}
