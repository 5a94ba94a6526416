/// <summary>
/// The outcome of one hit: who struck whom, how (hit, crit, dodge, parry) and for how much.
/// </summary>
public class AttackResultInfo
{
    public int attackerSid;
    public int beAttackSid;
    public int resultValue;
    public AttackResult result;
}

/// <summary>
/// How a hit landed.
/// </summary>
public enum AttackResult
{
    Normal,
    Crit,
    Dodge,
    Parry,
    Heal
}
