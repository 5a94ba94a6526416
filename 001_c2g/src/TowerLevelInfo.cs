/// <summary>
/// The player's progress in the activity tower, in the endless tower's form.
/// </summary>
public class TowerLevelInfo : EndlessLevelInfo
{
    /// <summary>
    /// The tower's last floor is cleared: no floor follows the current one.
    /// </summary>
    public override bool IsReachLastLevel
    {
        get { return RefLevelTower.GetRef(data.currentLevel + 1) == null; }
    }
}
