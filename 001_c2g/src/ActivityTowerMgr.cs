/// <summary>
/// The tower activity: the player's progress in the activity tower and the activity (its end time,
/// its multiple-reward card and multiples).
/// </summary>
public class ActivityTowerMgr : Singleton<ActivityTowerMgr>
{
    public TowerLevelInfo progressInfo = new TowerLevelInfo();

    public core.TDCActivityInfo.info towerInfo = new core.TDCActivityInfo.info();
}
