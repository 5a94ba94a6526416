/// <summary>
/// The defended gate: it only stands and takes hits.
/// </summary>
public class TowerGateAI : BaseAI
{
    public TowerGateAI(BaseFightObj _owner) : base(_owner)
    {
        canAtk = false;
    }
}
