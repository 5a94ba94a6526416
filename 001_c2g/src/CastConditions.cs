/// <summary>
/// What a triggered skill waits for.
/// </summary>
public enum CastConditions
{
    None,
    AnyDead,
    EnemyDead
}
