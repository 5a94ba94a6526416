using System;

/// <summary>
/// One guild dungeon as the guild holds it: its table row, progress (in ten-thousandths), boss
/// kills, the day's attempts and resets, and whether it is open until expireTime.
/// </summary>
public class GuildDungeonInfo
{
    public RefGuildDungeon dungeonData;
    public int progress;
    public int killBossTimes;
    public int attempts;
    public int todayRefreshTimes;
    public GuildDungeonState state;
    public DateTime expireTime;

    public void SetData(core.GuildDungeonInfo.data _data)
    {
        dungeonData = RefGuildDungeon.GetGuildDungeon(_data.refId);
        progress = _data.progress;
        killBossTimes = _data.killBossTimes;
        attempts = _data.attempts;
        todayRefreshTimes = _data.todayRefreshTimes;
        expireTime = TimeUtil.FromUTC(_data.expireTime * 1000L);
        state = _data.expireTime > 0 && expireTime > DateTime.Now ? GuildDungeonState.Open : GuildDungeonState.NotOpen;
    }
}
