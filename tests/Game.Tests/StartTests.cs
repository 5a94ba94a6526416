using System.Collections;
using System.Collections.Generic;
using Xunit;

// The start's part, with what was left of the data, UI and framework issues.
public class StartTests
{
    public StartTests()
    {
        IEnumerator load = PluginSingleton<SQLDataMgr>.Instance.LoadDatabase("");
        while (load.MoveNext())
        {
        }
    }

    [Fact]
    public void AGemsAttributesComeFromItsElementsListsByTheSlotsArea()
    {
        SQLDataBase<int, RefGem>.ReloadAll(true);
        RefGem gem = RefGem.GetRef(2);
        Assert.Equal(new List<ElementType> { ElementType.Wind, ElementType.Fire }, gem.Type);
        Assert.Equal(4, gem.attributesList.Count);

        // Slot 5 is in the second area: the second entry of each element's list.
        List<AttrInfo> attrs = gem.GetAttrs(5);
        Assert.Equal(2, attrs.Count);
        Assert.Equal(BuffType.Defend, attrs[0].buffType);
        Assert.Equal(10, attrs[0].AttrValue);
        Assert.Equal(BuffType.DefensePer, attrs[1].buffType);
        Assert.Equal("+0.5%", attrs[1].GetValue(attrs[1].AttrValue));
        Assert.Equal("+10", attrs[0].GetValue(attrs[0].AttrValue));

        // Both elements give MaxHp in the third area; their values add up.
        Assert.Equal(500, gem.GetGemAddition(BuffType.MaxHp, 9));
        Assert.Empty(gem.GetAttrs(10));

        // A reload builds the lists again rather than adding a second set.
        SQLDataBase<int, RefGem>.ReloadAll(true);
        Assert.Equal(4, RefGem.GetRef(2).attributesList.Count);
    }
}

public class LoginTests
{
    // The game starts as the player starts it, logs in with the saved account against the server
    // stand-in, and the login button takes it through the game server into the city.
    [Fact]
    public void LoginThroughLoginMgrAndSessionReachesTheCity()
    {
        Play.LoginToCity();
        List<string> errors = Play.TakeErrors();
        Assert.True(errors.Count == 0, string.Join("\n", errors));
        Assert.Equal("Demo", Singleton<PlayerInforMgr>.Instance.playerInfo.name);
        Assert.Equal(12, Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel);
    }
}
