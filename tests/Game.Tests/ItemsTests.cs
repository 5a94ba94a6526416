using UnityEngine;
using Xunit;

/// <summary>
/// The bag, the shop, the draws and the gift code as the player runs them from the city, against
/// the server stand-in's items world.
/// </summary>
public class ItemsTests
{
    static World.Role Demo { get { return Play.Server.world.roles[1001]; } }

    static bool Open(string window)
    {
        GameObject go = Play.Find(window);
        return go != null && go.activeInHierarchy;
    }

    static string Text(string path)
    {
        return Play.Find(path).GetComponent<UILabel>().text;
    }

    [Fact]
    public void SellingFromTheBagTakesTheItemAndGivesItsGold()
    {
        Play.LoginToCity();
        int gold = Singleton<PlayerInforMgr>.Instance.playerInfo.money;
        Play.Click("MainWindow/Tge_Function/PanelHorizontal/Function/Btn_Bag");
        Assert.Equal("Item_2001", Text("BagWindow/Container_ItemDetial/Lbl_Name"));
        int count = int.Parse(Text("BagWindow/Container_ItemDetial/Lbl_Count"));
        Play.Click("BagWindow/Container_ItemDetial/Btn_Sell");
        Play.Click("BagSellWindow/Btn_Sell");
        Assert.True(Play.RunUntil(() => Singleton<PlayerInforMgr>.Instance.playerInfo.money == gold + 50));
        Assert.Equal((count - 1).ToString(), Text("BagWindow/Container_ItemDetial/Lbl_Count"));
        Assert.Equal(Demo.money, Singleton<PlayerInforMgr>.Instance.playerInfo.money);
        Play.Click("PlayerResourceBarWindow/Btn_Return");
        Assert.True(Play.RunUntil(() => Open("MainWindow") && !Open("BagWindow")));
    }

    [Fact]
    public void AGiftCodeGivesItsPrizeOnceAndAnEmptyOneIsNotSent()
    {
        Play.LoginToCity();
        int crystal = Singleton<PlayerInforMgr>.Instance.playerInfo.crystal;
        BaseWindowWrapper<ExchangeCodeWindow>.Open();
        Play.Click("ExchangeCodeWindow/Btn_OK");
        Assert.True(Open("ExchangeCodeWindow"));
        Play.Type("ExchangeCodeWindow/Ipt_Input", "WELCOME");
        Play.Click("ExchangeCodeWindow/Btn_OK");
        Assert.True(Play.RunUntil(() => !Open("ExchangeCodeWindow")));
        Assert.Equal(crystal + 50, Singleton<PlayerInforMgr>.Instance.playerInfo.crystal);
        BaseWindowWrapper<ExchangeCodeWindow>.Open();
        Play.Type("ExchangeCodeWindow/Ipt_Input", "WELCOME");
        Play.Click("ExchangeCodeWindow/Btn_OK");
        Assert.False(Play.RunUntil(() => !Open("ExchangeCodeWindow"), 2f));
        Assert.Equal(crystal + 50, Demo.crystal);
        BaseWindowWrapper<ExchangeCodeWindow>.Close();
    }
}
