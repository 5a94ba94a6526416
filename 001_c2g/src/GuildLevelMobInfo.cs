/// <summary>
/// One mob of a guild or search level as the server keeps it between attempts: its refresh row,
/// its card and its hp. A curHp of 0 is a mob killed earlier.
/// </summary>
public class GuildLevelMobInfo
{
    public RefRefreshMob refreshData;
    public RefCard mobData;
    public int curHp;
    public int maxHp;

    public GuildLevelMobInfo(int _refreshId, int _curHp, int _maxHp)
    {
        refreshData = RefRefreshMob.GetDataByKey(_refreshId);
        if (refreshData != null && refreshData.MobID.Count > 0)
        {
            mobData = RefCard.GetCardData(refreshData.MobID[0]);
        }
        curHp = _curHp;
        maxHp = _maxHp;
    }
}
