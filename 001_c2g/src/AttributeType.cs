/// <summary>
/// A unit's value that skills pick their targets by.
/// </summary>
public enum AttributeType
{
    Attack,
    Defend,
    MaxHp,
    CurHp,
    CurHpPer,
    Energy
}
