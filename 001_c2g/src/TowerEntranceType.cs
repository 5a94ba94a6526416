/// <summary>
///爬塔的入口的类型
/// </summary>
public enum TowerEntranceType
{
    /// <summary>
    /// Zero means no entrance has been chosen.
    /// </summary>
    None = 0,
    Normal,
    Activity,
    ActivityThirdAnniversary,
}
