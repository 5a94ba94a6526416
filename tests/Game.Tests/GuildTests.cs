using System;
using System.Collections;
using Xunit;

public class GuildTests
{
    public GuildTests()
    {
        IEnumerator load = PluginSingleton<SQLDataMgr>.Instance.LoadDatabase("");
        while (load.MoveNext())
        {
        }
        SQLDataBase<int, RefGuildStrongHold>.ReloadAll(true);
        SQLDataBase<StrongHoldQuality, RefGuildStrongHoldQuality>.ReloadAll(true);
    }

    [Fact]
    public void AStrongholdFromTheServerTakesItsNameAndQualityFromTheShippedTables()
    {
        core.StrongHoldInfo.data data = new core.StrongHoldInfo.data();
        data.id = 2;
        data.state = (int)StrongHoldState.Taken;
        data.guildID = 7;
        data.garrisonCount = 3;
        data.signGuildList.Add(9);

        StrongHoldInfo info = new StrongHoldInfo();
        info.SetData(data);

        Assert.Equal("Old Mill", info.strongHold.GetName());
        Assert.Equal(StrongHoldQuality.Quality_Blue, info.strongHoldQuality.Quality);
        Assert.Equal(4, info.strongHoldQuality.DefenderCount);
        Assert.Equal(StrongHoldState.Taken, info.state);
        Assert.Contains(9, info.signGuildList);
    }

    [Fact]
    public void AGuildDungeonIsOpenOnlyUntilItsExpireTime()
    {
        core.GuildDungeonInfo.data data = new core.GuildDungeonInfo.data();
        data.expireTime = DateTimeOffset.UtcNow.AddHours(1).ToUnixTimeSeconds();
        GuildDungeonInfo open = new GuildDungeonInfo();
        open.SetData(data);
        Assert.Equal(GuildDungeonState.Open, open.state);

        data.expireTime = DateTimeOffset.UtcNow.AddHours(-1).ToUnixTimeSeconds();
        GuildDungeonInfo closed = new GuildDungeonInfo();
        closed.SetData(data);
        Assert.Equal(GuildDungeonState.NotOpen, closed.state);
    }
}
