using System;
using System.Collections.Generic;

/// <summary>
/// One level of a guild dungeon: its rows, progress (in ten-thousandths), who fights it until
/// dueTime, and its mobs by wave.
/// </summary>
public class GuildLevelInfo
{
    public RefGuildDungeonLevel dungeonLevelData;
    public RefLevel levelData;
    public int progress;
    public GuildLevelState state = GuildLevelState.NoQuery;
    public DateTime dueTime;
    public bool isBossLevel;
    public ArenaInfo challenger = new ArenaInfo();
    public Dictionary<int, List<GuildLevelMobInfo>> mobList = new Dictionary<int, List<GuildLevelMobInfo>>();

    /// <summary>
    /// The hp of all the level's mobs together.
    /// </summary>
    public int totalHp
    {
        get
        {
            int hp = 0;
            foreach (List<GuildLevelMobInfo> wave in mobList.Values)
            {
                wave.ForEach(mob => hp += mob.maxHp);
            }
            return hp;
        }
    }

    public GuildLevelInfo(int _levelId)
    {
        dungeonLevelData = RefGuildDungeonLevel.GetGuildDungeonLevel(_levelId);
        levelData = RefLevel.GetRefLevel(_levelId);
    }

    public void AddMob(GuildLevelMobInfo _mob)
    {
        int wave = _mob.refreshData == null ? 0 : _mob.refreshData.CreatWave;
        List<GuildLevelMobInfo> list;
        if (!mobList.TryGetValue(wave, out list))
        {
            list = new List<GuildLevelMobInfo>();
            mobList.Add(wave, list);
        }
        list.Add(_mob);
    }
}
