/*
 * Plays the bag, the shops, the draws, the recycling, the gift code and the recharge through the
 * city's windows, and checks the results against Play.Server's world. Each test logs into the city
 * and reads the starting counts from the client managers. It then clicks windows by their
 * hierarchy paths and waits with Play.RunUntil until the replies show up in those managers. Role
 * 1001 on the server is compared with the client, so a change must be seen on both sides. The
 * tests share the singletons and the server world, so each one puts back the cards, equipment,
 * money, stores or VIP level it changed. Each one also returns to MainWindow, where the next test
 * starts clicking.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>
/// The bag, the shop, the draws and the gift code as the player runs them from the city, against
/// the server stand-in's items world.
/// </summary>
public class ItemsTests
{
    /// <summary>
    /// The server's copy of the player. Tests compare its money and crystal with PlayerInforMgr,
    /// and they write both sides whenever they set a value.
    /// </summary>
    static World.Role Demo { get { return Play.Server.world.roles[1001]; } }

    /// <summary>
    /// A missing object counts as closed rather than as an error, and activeInHierarchy is also
    /// false when any parent is inactive.
    /// </summary>
    static bool Open(string window)
    {
        GameObject go = Play.Find(window);
        return go != null && go.activeInHierarchy;
    }

    /// <summary>
    /// This throws if the path is missing or has no UILabel, so it is called only once the window
    /// is known to be open.
    /// </summary>
    static string Text(string path)
    {
        return Play.Find(path).GetComponent<UILabel>().text;
    }

    // The drawn cards come one by one, each rare one in its large view until it is tapped away;
    // then they are confirmed.
    static void ConfirmTheCardsDrawn()
    {
        // Each pass taps away a rare card's large view if one is up. The loop ends once the cards
        // panel's confirm button shows, or fails at RunUntil's limit of 30.
        Assert.True(Play.RunUntil(() =>
        {
            if (Open("DivinationResultWindow/Panel_Rare/Btn_Confirm"))
            {
                Play.Click("DivinationResultWindow/Panel_Rare/Btn_Confirm");
            }
            return Open("DivinationResultWindow/Panel_Cards/Btn_Confirm");
        }, 30f));
        // The click comes after the loop, so it happens once and only after the last rare view is
        // gone.
        Play.Click("DivinationResultWindow/Panel_Cards/Btn_Confirm");
    }

    [Fact]
    public void SellingFromTheBagTakesTheItemAndGivesItsGold()
    {
        Play.LoginToCity();
        // Gold is read before the bag opens, so the check below sees only this sale.
        int gold = Singleton<PlayerInforMgr>.Instance.playerInfo.money;
        Play.Click("MainWindow/Tge_Function/PanelHorizontal/Function/Btn_Bag");
        // The first row of the bag must be Item_2001, as the name check below requires.
        Play.Click("BagWindow/Container_BG/UISv_Bag/Panel/Item");
        Assert.Equal("Item_2001", Text("BagWindow/Container_ItemDetial/Lbl_Name"));
        int count = int.Parse(Text("BagWindow/Container_ItemDetial/Lbl_Count"));
        Play.Click("BagWindow/Container_ItemDetial/Btn_Sell");
        Play.Click("BagSellWindow/Btn_Sell");
        // The count label changes only when the server's reply arrives, so the test waits on it.
        // Selling one 2001 lowers the count by one and adds 50 gold.
        Assert.True(Play.RunUntil(() => Text("BagWindow/Container_ItemDetial/Lbl_Count") == (count - 1).ToString()));
        Assert.Equal(gold + 50, Singleton<PlayerInforMgr>.Instance.playerInfo.money);
        // The server's role must hold the same money as the client after the sale.
        Assert.Equal(Demo.money, Singleton<PlayerInforMgr>.Instance.playerInfo.money);
        Play.Click("PlayerResourceBarWindow/Btn_Return");
        Assert.True(Play.RunUntil(() => Open("MainWindow") && !Open("BagWindow")));
    }

    [Fact]
    public void UsingAnItemFromTheBagShowsAndGivesWhatItHolds()
    {
        Play.LoginToCity();
        int gold = Singleton<PlayerInforMgr>.Instance.playerInfo.money, items = Singleton<ItemMgr>.Instance.GetItemCount(2001);
        Play.Click("MainWindow/Tge_Function/PanelHorizontal/Function/Btn_Bag");
        Play.Click("BagWindow/Container_BG/UISv_Bag/Panel/Item");
        Play.Click("BagWindow/Container_ItemDetial/Btn_Use");
        // The amount is set through the window's own method rather than its slider. Using one 2001
        // is expected to open the reward window and give 100 gold.
        BaseWindowWrapper<BagUseWindow>.instance.SelectNum(1);
        Play.Click("BagUseWindow/Btn_Use");
        Assert.True(Play.RunUntil(() => Open("GetRewardWindow")));
        Assert.Equal(items - 1, Singleton<ItemMgr>.Instance.GetItemCount(2001));
        Assert.Equal(gold + 100, Singleton<PlayerInforMgr>.Instance.playerInfo.money);
        BaseWindowWrapper<GetRewardWindow>.Close();
        Play.Click("PlayerResourceBarWindow/Btn_Return");
        Assert.True(Play.RunUntil(() => Open("MainWindow") && !Open("BagWindow")));
    }

    [Fact]
    public void AGiftCodeFromThePlayerDetailsGivesItsPrizeOnceAndEveryOtherCodeIsAnswered()
    {
        Play.LoginToCity();
        int crystal = Singleton<PlayerInforMgr>.Instance.playerInfo.crystal;
        Play.Click("MainWindow/Btn_Head");
        Play.Click("PlayerDetialWindow/Btn_ExchangeGift");
        // With an empty input the tip is there at once, with no wait, so it comes before anything
        // is sent.
        Play.Click("ExchangeCodeWindow/Btn_OK");
        Assert.True(Play.Tip(GameMessage.GetLang("WaringExchangeWhite")));
        Play.Type("ExchangeCodeWindow/Ipt_Input", "NOSUCH");
        Play.Click("ExchangeCodeWindow/Btn_OK");
        // An unknown code gets its own tip once the reply arrives.
        Assert.True(Play.RunUntil(() => Play.Tip(GameMessage.GetLang("WaringExchangeWrong"))));
        Play.Type("ExchangeCodeWindow/Ipt_Input", "WELCOME");
        Play.Click("ExchangeCodeWindow/Btn_OK");
        // A valid code closes the window and gives 50 crystal.
        Assert.True(Play.RunUntil(() => !Open("ExchangeCodeWindow") && Play.Tip(GameMessage.GetLang("WaringExchangeSuccess"))));
        Assert.Equal(crystal + 50, Singleton<PlayerInforMgr>.Instance.playerInfo.crystal);
        // The same code is sent again and is answered as already used.
        Play.Click("PlayerDetialWindow/Btn_ExchangeGift");
        Play.Type("ExchangeCodeWindow/Ipt_Input", "WELCOME");
        Play.Click("ExchangeCodeWindow/Btn_OK");
        Assert.True(Play.RunUntil(() => Play.Tip(GameMessage.GetLang("WaringExchangeAgain"))));
        // The server still holds only the first 50 crystal, so the second use gave nothing.
        Assert.Equal(crystal + 50, Demo.crystal);
        BaseWindowWrapper<ExchangeCodeWindow>.Close();
        // The details look up their buttons once, by the channel's version constants: closed, they are
        // made again for the next player (a channel's test finds its own buttons).
        PlayerDetialWindow details = BaseWindowWrapper<PlayerDetialWindow>.instance;
        // The flag is on for this one close only, and is set back afterwards on the same object.
        details.destroy = true;
        Play.Click("PlayerDetialWindow/Btn_Close");
        Assert.True(Play.RunUntil(() => !Open("PlayerDetialWindow")));
        details.destroy = false;
    }

    [Fact]
    public void BuyingInTheGoldShopTakesTheStockARefreshPutsItBackAndTheVipButtonShowsTheVipLevel()
    {
        Play.LoginToCity();
        int gold = Singleton<PlayerInforMgr>.Instance.playerInfo.money, items = Singleton<ItemMgr>.Instance.GetItemCount(2001);
        Play.Click("MainWindow/Btn_Mall");
        // The first row of the shop's scroll list, named by its index. Its Item/Lbl_Num label
        // shows the stock left.
        string row = "ShopMarketWindow/Content_Shop/UISv_Item/Panel/00000000";
        Assert.True(Play.RunUntil(() => Open(row)));
        Play.Click(row);
        // Btn_Less lowers the default amount by one. The wait below expects 9 of 2001 for 900 gold
        // with 1 left in stock, which traces to a stock of 10 at 100 gold each: 9 × 100 = 900 and
        // 10 − 9 = 1.
        Play.Click("BuyWindow/Slider_Num/Btn_Less");
        Play.Click("BuyWindow/Btn_Sell");
        // The items, the gold and the stock come in their own messages.
        Assert.True(Play.RunUntil(() => Singleton<ItemMgr>.Instance.GetItemCount(2001) == items + 9
            && Singleton<PlayerInforMgr>.Instance.playerInfo.money == gold - 900 && Text(row + "/Item/Lbl_Num") == "1"));
        Play.Click(row);
        // With one left, this buy empties the stock to 0.
        Play.Click("BuyWindow/Slider_Num/Btn_More");
        Play.Click("BuyWindow/Btn_Sell");
        Assert.True(Play.RunUntil(() => Text(row + "/Item/Lbl_Num") == "0"));
        int crystal = Singleton<PlayerInforMgr>.Instance.playerInfo.crystal;
        // The refresh is paid in crystal: the stock goes back to 10 and 10 crystal is taken.
        Play.Click("ShopMarketWindow/Content_Shop/Btn_Refresh");
        Assert.True(Play.RunUntil(() => Text(row + "/Item/Lbl_Num") == "10"));
        Assert.Equal(crystal - 10, Singleton<PlayerInforMgr>.Instance.playerInfo.crystal);
        Play.Click("ShopMarketWindow/Btn_PrivilegeGift");
        // The VIP window shows the server role's VIP level as its text.
        Assert.Equal(Demo.vipLevel.ToString(), Text("VipWindow/Lbl_VipLevel"));
        Play.Click("VipWindow/Btn_Out");
        Play.Click("PlayerResourceBarWindow/Btn_Return");
        Assert.True(Play.RunUntil(() => Open("MainWindow") && !Open("ShopMarketWindow")));
    }

    [Fact]
    public void ALimitedOfferAppearsAsTheShopIsOpenedAndIsBoughtWhole()
    {
        Play.LoginToCity();
        // One offer is put on the server: 3 of 2002 at 20 gold each, with seconds at 3600. It is
        // removed near the end, so later tests see no limited store.
        Play.Server.itemWorld.stores[(int)StoreType.LimitedStore] = new List<StandInServer.ItemWorld.Goods>
        {
            new StandInServer.ItemWorld.Goods { goodsId = 2, itemId = 2002, count = 3, moneyType = PrizeType.Gold, price = 20, seconds = 3600 }
        };
        // The shop asks for its stores' goods once a login: the offer appears on the first look after one.
        Play.BackToLogin();
        Play.LoginToCity();
        int gold = Singleton<PlayerInforMgr>.Instance.playerInfo.money, items = Singleton<ItemMgr>.Instance.GetItemCount(2002);
        Play.Click("MainWindow/Btn_Mall");
        Assert.True(Play.RunUntil(() => Open("ShoperAppearWindow")));
        // The cost shown is for the whole offer: 3 × 20 = 60.
        Assert.Equal("60", Text("ShoperAppearWindow/Lbl_Cost"));
        Play.Click("ShoperAppearWindow/Btn_Buy");
        Assert.True(Play.RunUntil(() => !Open("ShoperAppearWindow") && Singleton<ItemMgr>.Instance.GetItemCount(2002) == items + 3));
        Assert.Equal(gold - 60, Singleton<PlayerInforMgr>.Instance.playerInfo.money);
        // Once bought whole, the offer is gone from the client's list.
        Assert.Empty(Singleton<ShopMarketMgr>.Instance.GetAllLimitGoods());
        Play.Server.itemWorld.stores.Remove((int)StoreType.LimitedStore);
        Play.Click("PlayerResourceBarWindow/Btn_Return");
        Assert.True(Play.RunUntil(() => Open("MainWindow") && !Open("ShopMarketWindow")));
    }

    [Fact]
    public void ADrawIsPaidAndItsCardJoinsTheCardsButNotWithoutTheGold()
    {
        Play.LoginToCity();
        // The draw's gold, whatever the other tests spent.
        int gold = Demo.money = Singleton<PlayerInforMgr>.Instance.playerInfo.money = Demo.money + 1000, cards = Singleton<CardListMgr>.Instance.cardList.Count;
        Play.Click("MainWindow/Tge_Function/PanelHorizontal/Function/Btn_Divination");
        Play.Click("DivinationWindow/Grid/Container_Normal/Btn_Reverse/Panel/Btn_DrawOnce");
        Assert.True(Play.RunUntil(() => Open("DivinationResultWindow")));
        Assert.True(Play.RunUntil(() => Singleton<PlayerInforMgr>.Instance.playerInfo.money == gold - 1000
            && Singleton<CardListMgr>.Instance.cardList.Count == cards + 1));
        // A single draw leaves exactly one result in LotteryMgr.
        Assert.Single(Singleton<LotteryMgr>.Instance.drawCardResult);
        // OnReturn is called directly, so no result cards need confirming.
        BaseWindowWrapper<DivinationResultWindow>.instance.OnReturn();
        Assert.True(Play.RunUntil(() => Open("DivinationWindow") && !Open("DivinationResultWindow")));
        int left = Demo.money;
        // 500 is below the 1000 a draw costs, and both sides are set to it. RunUntil must then
        // stay false for its limit of 1, so no card arrives.
        Demo.money = Singleton<PlayerInforMgr>.Instance.playerInfo.money = 500;
        Play.Click("DivinationWindow/Grid/Container_Normal/Btn_Reverse/Panel/Btn_DrawOnce");
        Assert.False(Play.RunUntil(() => Singleton<CardListMgr>.Instance.cardList.Count > cards + 1, 1f));
        // Both sides get back the money that was left after the first draw.
        Demo.money = Singleton<PlayerInforMgr>.Instance.playerInfo.money = left;
        // The drawn card leaves again, so the other tests find the cards they started with.
        Singleton<CardListMgr>.Instance.cardList.RemoveAt(cards);
        // The drawn card is the last entry on the server. On the client it sits at index cards,
        // which was the count before the draw.
        Play.Server.cardWorld.Cards(1001).RemoveAt(Play.Server.cardWorld.Cards(1001).Count - 1);
        Play.Click("PlayerResourceBarWindow/Btn_Return");
        Assert.True(Play.RunUntil(() => Open("MainWindow") && !Open("DivinationWindow")));
    }

    [Fact]
    public void ARechargeFromTheFirstBuyOfferIsUnpaidUntilTheBillingIsPaidThenGivesCrystalAndVip()
    {
        Play.LoginToCity();
        int crystal = Demo.crystal, vip = Demo.vipLevel;
        // No first purchase has been made yet, so the flag's change below comes from this test.
        Assert.False(Singleton<ShopBuyCrystalMgr>.Instance.isFirstBuyCrystal);
        Play.Click("MainWindow/Btn_FirstBuy");
        Play.Click("FirstBuyWindow/Btn_Buy");
        string buy = "ShopBuyCrystalWindow/UISv_Goods/Panel/Grid/2/Btn_Buy";
        Assert.True(Play.RunUntil(() => Open(buy)));
        Play.Click(buy);
        // Without a paid billing, the order shows as unpaid.
        Assert.True(Play.RunUntil(() => Text("ShopBuyCrystalWindow/Lbl_State") == GameMessage.GetLang("RechargeUnpaid")));
        // An order the billing did not pay is refused by the server, whatever the client says.
        Singleton<ShopBuyCrystalMgr>.Instance.OnPlatformPay(true);
        Assert.True(Play.RunUntil(() => Text("ShopBuyCrystalWindow/Lbl_State") == GameMessage.GetLang("RechargeFailed")));
        // The server role's crystal is unchanged, even though the client reported a payment.
        Assert.Equal(crystal, Demo.crystal);
        // With paying set, the next buy goes through the billing as paid. The flag is cleared as
        // soon as the VIP window shows.
        ChannelSDK.paying = true;
        Play.Click(buy);
        Assert.True(Play.RunUntil(() => Open("VIPUpWindow")));
        ChannelSDK.paying = false;
        // The purchase in row 2 gives 600 crystal and takes the VIP level to 2, and it marks the
        // first purchase as done.
        Assert.Equal(crystal + 600, Singleton<PlayerInforMgr>.Instance.playerInfo.crystal);
        Assert.Equal(2, Singleton<PlayerInforMgr>.Instance.GetVipInfo().VIPLevel);
        Assert.True(Singleton<ShopBuyCrystalMgr>.Instance.isFirstBuyCrystal);
        BaseWindowWrapper<VIPUpWindow>.Close();
        Assert.True(Play.RunUntil(() => !Open("VIPUpWindow")));
        // VIP is put back on both sides: the role gets its level, and the client gets the RefVIP
        // row for that level.
        Demo.vipLevel = vip;
        Singleton<PlayerInforMgr>.Instance.playerInfo.vipLevel = RefVIP.GetDataByKey(vip);
        Play.Click("PlayerResourceBarWindow/Btn_Return");
        Assert.True(Play.RunUntil(() => Open("MainWindow") && !Open("ShopBuyCrystalWindow")));
    }

    [Fact]
    public void BreakingAPieceOfEquipmentInTheRecyclingTakesItAndGivesItsGold()
    {
        Play.LoginToCity();
        // Piece 901 of 20001 is added on the server, and the equipment list is asked for again so
        // that the client holds it too.
        Play.Server.cardWorld.Equips(1001).Add(new core.EquipInfo.data { sId = 901, refId = 20001 });
        Singleton<ItemMgr>.Instance.Send_EquipList();
        Assert.True(Play.RunUntil(() => Singleton<ItemMgr>.Instance.GetEquipInfo(901) != null));
        int gold = Singleton<PlayerInforMgr>.Instance.playerInfo.money;
        Play.Click("MainWindow/Tge_Function/PanelHorizontal/Function/Btn_Recyle");
        Transform rows = Play.Find("RecyleWindow/Container_Break/UISv_CardList/Panel").GetComponentInChildren<UIWrapItem>(true).transform;
        // The row is picked by index, which is the unequipped count minus one, the last row, where
        // the test expects 901. It gets OnClick as if tapped.
        rows.GetChild(Singleton<ItemMgr>.Instance.equipList.FindAll(x => x.equipCardId == 0).Count - 1).gameObject.SendMessage("OnClick");
        // The chip-all toggle is turned off before the break.
        Play.Find("RecyleWindow/Container_Break/Tge_ChipAll").GetComponent<UIToggle>().value = false;
        Play.Click("RecyleWindow/Container_Break/Btn_Soul");
        // Accepting the prompt sends the break; breaking 901 gives 300 gold.
        Play.Click("SystemPromptWindow/Grid_Btn/2Button_Accept");
        Assert.True(Play.RunUntil(() => Open("GetRewardWindow")));
        Assert.Null(Singleton<ItemMgr>.Instance.GetEquipInfo(901));
        Assert.Equal(gold + 300, Singleton<PlayerInforMgr>.Instance.playerInfo.money);
        // The label uses NGUI colour markup: the unequipped count is in the colour tag, and [-]
        // closes the tag before the slash.
        Assert.StartsWith("[00FF00]" + Singleton<ItemMgr>.Instance.GetAllUnEquipedCount() + "[-]/", Text("RecyleWindow/Container_Break/Lbl_CardAmount"));
        BaseWindowWrapper<GetRewardWindow>.Close();
        Play.Click("RecyleWindow/Btn_Out");
        Assert.True(Play.RunUntil(() => Open("MainWindow") && !Open("RecyleWindow")));
    }

    [Fact]
    public void TheMagicDrawOpensFromTheDivinationWhileOpenAndIsPaidInCrystal()
    {
        Play.LoginToCity();
        int crystal = Demo.crystal, cards = Singleton<CardListMgr>.Instance.cardList.Count;
        Play.Click("MainWindow/Tge_Function/PanelHorizontal/Function/Btn_Divination");
        string go = "DivinationWindow/Grid/Container_Special/Btn_LimitDivination/Panel/Btn/Btn_Go5";
        // The wait covers the Btn_Go5 entry appearing in the special divination list.
        Assert.True(Play.RunUntil(() => Open(go)));
        Play.Click(go);
        Assert.Equal("100", Text("SpecialDivinationWindow/Lbl_SpendOne"));
        Play.Click("SpecialDivinationWindow/Btn_DrawOnce");
        Assert.True(Play.RunUntil(() => Open("DivinationResultWindow")));
        // One magic draw takes the 100 crystal the window showed and adds one card.
        Assert.True(Play.RunUntil(() => Singleton<PlayerInforMgr>.Instance.playerInfo.crystal == crystal - 100));
        Assert.Equal(cards + 1, Singleton<CardListMgr>.Instance.cardList.Count);
        Assert.Equal((int)DrawCardType.MagicDrawCard, Singleton<LotteryMgr>.Instance.drawType);
        // OnReturn goes back to the special window, not to the divination window.
        BaseWindowWrapper<DivinationResultWindow>.instance.OnReturn();
        Assert.True(Play.RunUntil(() => Open("SpecialDivinationWindow") && !Open("DivinationResultWindow")));
        Singleton<CardListMgr>.Instance.cardList.RemoveAt(cards);
        Play.Server.cardWorld.Cards(1001).RemoveAt(Play.Server.cardWorld.Cards(1001).Count - 1);
        Play.Click("PlayerResourceBarWindow/Btn_Return");
        // Two returns are needed: from the special window to divination, then to the city.
        Play.Click("PlayerResourceBarWindow/Btn_Return");
        Assert.True(Play.RunUntil(() => Open("MainWindow") && !Open("DivinationWindow") && !Open("SpecialDivinationWindow")));
    }

    [Fact]
    public void TheVipGiftRulesListTheWelfareGiftsThenTheHonourGiftsOfEachVipLevel()
    {
        Play.LoginToCity();
        Play.Click("MainWindow/Btn_Activity");
        Assert.True(Play.RunUntil(() => Open("ActivityWindow/Tabs/ActivityVipGift")));
        Play.Click("ActivityWindow/Tabs/ActivityVipGift");
        // The rule window is opened only after the VIP awards have arrived from the server.
        Assert.True(Play.RunUntil(() => PluginSingleton<ActivityMgr>.Instance.vaAward.Count > 0));
        Play.Click("ActivityWindow/ActivityVipGift/Btn_Rule");
        // The amount of the sixth reward in the first row: 3 in the list that opens first, 10
        // after Btn_Daily switches the list.
        string reward = "VipGiftRewardRuleWindow/UISv_RankList/Panel/UIGrid/00000000/Prefab_Reward6/Lbl_Num";
        Assert.True(Play.RunUntil(() => Open(reward)));
        Assert.Equal("3", Text(reward));
        Play.Click("VipGiftRewardRuleWindow/Btn_Daily");
        Assert.Equal("10", Text(reward));
        Play.Click("VipGiftRewardRuleWindow/Btn_Out");
        Assert.True(Play.RunUntil(() => !Open("VipGiftRewardRuleWindow")));
        Play.Click("ActivityWindow/Btn_Close");
    }

    [Fact]
    public void ChipsInTheBagMergeIntoTheirItemForGoldButNotWithoutIt()
    {
        Play.LoginToCity();
        int gold = Singleton<PlayerInforMgr>.Instance.playerInfo.money, items = Singleton<ItemMgr>.Instance.GetItemCount(2001);
        // The test watches entry 1 of itemChipList. A merge takes 5 chips and 100 gold and gives
        // one 2001.
        int chips = Singleton<ItemMgr>.Instance.itemChipList[1];
        Play.Click("MainWindow/Tge_Function/PanelHorizontal/Function/Btn_Bag");
        // The blank prefab's tabs are in no toggle group: the "all" tab is turned off by hand.
        Play.Click("BagWindow/Container_BG/UISv_Bag/Type/Btn_All");
        Play.Click("BagWindow/Container_BG/UISv_Bag/Type/Btn_Piece");
        Play.Click("BagWindow/Container_BG/UISv_Bag/Panel/Item");
        Play.Click("BagWindow/Container_ItemDetial/Btn_Merge");
        Assert.True(Play.RunUntil(() => Open("BagMergeWindow")));
        // Only the client's money is lowered to 50, below the merge's 100, and it is put back
        // right after the click. The click itself must then refuse the merge.
        Singleton<PlayerInforMgr>.Instance.playerInfo.money = 50;
        Play.Click("BagMergeWindow/Btn_Merge");
        Singleton<PlayerInforMgr>.Instance.playerInfo.money = gold;
        // No chips change within the limit of 1, so the refused merge sent nothing.
        Assert.False(Play.RunUntil(() => Singleton<ItemMgr>.Instance.itemChipList[1] != chips, 1f));
        Play.Click("BagMergeWindow/Btn_Merge");
        Assert.True(Play.RunUntil(() => Open("GetRewardWindow")));
        // A merge that goes through: 5 chips fewer, with the detail label showing the same count.
        Assert.Equal(chips - 5, Singleton<ItemMgr>.Instance.itemChipList[1]);
        Assert.Equal((chips - 5).ToString(), Text("BagWindow/Container_ItemDetial/Lbl_Count"));
        Assert.Equal(items + 1, Singleton<ItemMgr>.Instance.GetItemCount(2001));
        Assert.Equal(gold - 100, Singleton<PlayerInforMgr>.Instance.playerInfo.money);
        BaseWindowWrapper<GetRewardWindow>.Close();
        Play.Click("PlayerResourceBarWindow/Btn_Return");
        Assert.True(Play.RunUntil(() => Open("MainWindow") && !Open("BagWindow") && !Open("BagMergeWindow")));
    }

    [Fact]
    public void ARebirthOfEquipmentInTheRecyclingUndoesItsEnhancingForCrystal()
    {
        Play.LoginToCity();
        // Piece 902 was enhanced to level 2 at a cost of 300. A rebirth resets it to 0, gives back
        // the 300 gold and takes 10 crystal.
        Play.Server.cardWorld.Equips(1001).Add(new core.EquipInfo.data { sId = 902, refId = 20001, enhanceLevel = 2, enhanceCost = 300 });
        Singleton<ItemMgr>.Instance.Send_EquipList();
        Assert.True(Play.RunUntil(() => Singleton<ItemMgr>.Instance.GetEquipInfo(902) != null));
        int gold = Singleton<PlayerInforMgr>.Instance.playerInfo.money, crystal = Singleton<PlayerInforMgr>.Instance.playerInfo.crystal;
        Play.Click("MainWindow/Tge_Function/PanelHorizontal/Function/Btn_Recyle");
        Play.Click("RecyleWindow/Tge_Recast");
        // This is the recast view's equipment tab. The row is picked as in the break test, from
        // the unequipped count.
        Play.Click("RecyleWindow/Container_Recast/UISv_CardList/Tge_Equip");
        Transform rows = Play.Find("RecyleWindow/Container_Recast/UISv_CardList/Panel").GetComponentInChildren<UIWrapItem>(true).transform;
        rows.GetChild(Singleton<ItemMgr>.Instance.equipList.FindAll(x => x.equipCardId == 0).Count - 1).gameObject.SendMessage("OnClick");
        Play.Click("RecyleWindow/Container_Recast/Btn_Relive");
        Play.Click("SystemPromptWindow/Grid_Btn/2Button_Accept");
        Assert.True(Play.RunUntil(() => Open("RecyleSuccessWindow")));
        Assert.Equal(0, Singleton<ItemMgr>.Instance.GetEquipInfo(902).enhanceLevel);
        Assert.Equal(gold + 300, Singleton<PlayerInforMgr>.Instance.playerInfo.money);
        Assert.Equal(crystal - 10, Singleton<PlayerInforMgr>.Instance.playerInfo.crystal);
        BaseWindowWrapper<RecyleSuccessWindow>.Close();
        // 902 is taken off the server and the list is asked for again. The last wait checks that
        // the client has dropped it as well.
        Play.Server.cardWorld.Equips(1001).RemoveAll(x => x.sId == 902);
        Singleton<ItemMgr>.Instance.Send_EquipList();
        Play.Click("RecyleWindow/Btn_Out");
        Assert.True(Play.RunUntil(() => Open("MainWindow") && !Open("RecyleWindow") && Singleton<ItemMgr>.Instance.GetEquipInfo(902) == null));
    }

    [Fact]
    public void TheRecastRulesShowAndARebirthOfACardTakesItBackToItsFirstLevelForCrystal()
    {
        Play.LoginToCity();
        core.CardInfo.data onServer = new core.CardInfo.data { sId = 960, refId = 10003, level = 3, starLevel = 1, quality = 5 };
        Play.Server.cardWorld.Cards(1001).Add(onServer);
        // The card goes onto the server list and straight into the client's list, without a
        // request, so both sides hold 960.
        CardInfo card = CardListMgr.AddCard(Singleton<CardListMgr>.Instance.cardList, onServer);
        // Both sides get the same 100 extra crystal so the rebirth can be paid, with a chained
        // assignment as in the draw test.
        int crystal = Demo.crystal = Singleton<PlayerInforMgr>.Instance.playerInfo.crystal = Demo.crystal + 100;
        Play.Click("MainWindow/Tge_Function/PanelHorizontal/Function/Btn_Recyle");
        Play.Click("RecyleWindow/Tge_Recast");
        Play.Click("RecyleWindow/Container_Recast/Btn_Rule");
        // Opened from the recast view, the rule window shows the rebirth rule and not the merge
        // rule; it is checked without a wait.
        Assert.True(Open("RecyleRuleWindow/Lbl_ReliveRule") && !Open("RecyleRuleWindow/Lbl_MergeRule"));
        Play.Click("RecyleRuleWindow/Btn_Out");
        Transform rows = Play.Find("RecyleWindow/Container_Recast/UISv_CardList/Panel").GetComponentInChildren<UIWrapItem>(true).transform;
        // The row index is the card's place in the client's list.
        rows.GetChild(Singleton<CardListMgr>.Instance.cardList.IndexOf(card)).gameObject.SendMessage("OnClick");
        // The cost shown, from the card's quality and what it gave back, is what is taken.
        int cost = int.Parse(Text("RecyleWindow/Container_Recast/Btn_Relive/Lbl_Spend"));
        Assert.True(cost > 50);
        Play.Click("RecyleWindow/Container_Recast/Btn_Relive");
        Play.Click("SystemPromptWindow/Grid_Btn/2Button_Accept");
        Assert.True(Play.RunUntil(() => Open("RecyleSuccessWindow")));
        // The card's level 3 goes back to 1.
        Assert.Equal(1, Singleton<CardListMgr>.Instance.GetPlayerCardInfo(960).level);
        Assert.Equal(crystal - cost, Singleton<PlayerInforMgr>.Instance.playerInfo.crystal);
        BaseWindowWrapper<RecyleSuccessWindow>.Close();
        // The card leaves both sides. On the client it is found again by sId 960.
        Play.Server.cardWorld.Cards(1001).Remove(onServer);
        Singleton<CardListMgr>.Instance.cardList.Remove(Singleton<CardListMgr>.Instance.GetPlayerCardInfo(960));
        Play.Click("RecyleWindow/Btn_Out");
        Assert.True(Play.RunUntil(() => Open("MainWindow") && !Open("RecyleWindow")));
    }

    [Fact]
    public void ARebirthOfAGuardianInTheRecyclingGivesItsTrainingBackAsGold()
    {
        Play.LoginToCity();
        // Guardian 301 must already be on the server, or Find gives null and the next line throws.
        core.GuardianInfo.data onServer = Play.Server.cardWorld.Guardians(1001).Find(x => x.sid == 301);
        onServer.level = 2;
        onServer.exp = 0;
        // The server's guardian is set to level 2 with no experience, and the list is asked for
        // again. The wait ends when the client sees level 2.
        PluginSingleton<GuardianMgr>.Instance.Send_C11a1_GuardianList();
        Assert.True(Play.RunUntil(() => PluginSingleton<GuardianMgr>.Instance.GetGuardianInfoBySid(301).data.level == 2));
        int gold = Singleton<PlayerInforMgr>.Instance.playerInfo.money;
        Play.Click("MainWindow/Tge_Function/PanelHorizontal/Function/Btn_Recyle");
        Play.Click("RecyleWindow/Tge_Recast");
        Play.Click("RecyleWindow/Container_Recast/UISv_CardList/Tge_Guardian");
        Transform rows = Play.Find("RecyleWindow/Container_Recast/UISv_CardList/Panel").GetComponentInChildren<UIWrapItem>(true).transform;
        // The row index is the guardian's place in the client's list.
        rows.GetChild(PluginSingleton<GuardianMgr>.Instance.guardianList.FindIndex(x => x.data.sid == 301)).gameObject.SendMessage("OnClick");
        Play.Click("RecyleWindow/Container_Recast/Btn_Relive");
        Play.Click("SystemPromptWindow/Grid_Btn/2Button_Accept");
        Assert.True(Play.RunUntil(() => Open("RecyleSuccessWindow")));
        Assert.Equal(1, PluginSingleton<GuardianMgr>.Instance.GetGuardianInfoBySid(301).data.level);
        // The 100 experience of its first level, trained with gold at 10 experience for 1000 gold.
        Assert.Equal(gold + 10000, Singleton<PlayerInforMgr>.Instance.playerInfo.money);
        BaseWindowWrapper<RecyleSuccessWindow>.Close();
        Play.Click("RecyleWindow/Btn_Out");
        Assert.True(Play.RunUntil(() => Open("MainWindow") && !Open("RecyleWindow")));
    }

    [Fact]
    public void FivePiecesOfOneQualityMeltIntoOneInTheRecyclingByTheOneKeySelectForGold()
    {
        Play.LoginToCity();
        // before is a copy of the server list and is put back whole at the end. onServer is the
        // live list, so adding to it changes the server.
        List<core.EquipInfo.data> onServer = Play.Server.cardWorld.Equips(1001), before = new List<core.EquipInfo.data>(onServer);
        // Blue pieces of two kinds: the one-key select fills the slots by quality.
        for (int sid = 911; sid <= 915; sid++)
        {
            // 911 to 913 are 20001, and 914 to 915 are 20002.
            onServer.Add(new core.EquipInfo.data { sId = sid, refId = sid <= 913 ? 20001 : 20002 });
        }
        Singleton<ItemMgr>.Instance.Send_EquipList();
        Assert.True(Play.RunUntil(() => Singleton<ItemMgr>.Instance.GetEquipInfo(915) != null));
        // pieces is counted after all five have arrived on the client.
        int gold = Singleton<PlayerInforMgr>.Instance.playerInfo.money, pieces = Singleton<ItemMgr>.Instance.equipList.Count;
        int made = Singleton<ItemMgr>.Instance.GetRefIDList(20003).Count;
        Play.Click("MainWindow/Tge_Function/PanelHorizontal/Function/Btn_Recyle");
        Play.Click("RecyleWindow/Tge_Merge");
        Play.Click("RecyleWindow/Container_Merge/Btn_OneKeySelect");
        // The one-key select fills the slots, and the merge costs 500 gold.
        Assert.Equal("500", Text("RecyleWindow/Container_Merge/Lbl_Cost"));
        // With the toggle on, no prompt is clicked before the success window.
        Play.Find("RecyleWindow/Container_Merge/Tge_TipNoMore").GetComponent<UIToggle>().value = true;
        Play.Click("RecyleWindow/Container_Merge/Btn_Merge");
        Assert.True(Play.RunUntil(() => Open("RecyleSuccessWindow")));
        Assert.Equal(gold - 500, Singleton<PlayerInforMgr>.Instance.playerInfo.money);
        // Five pieces go in and one 20003 comes out, so the count falls by 4.
        Assert.Equal(pieces - 4, Singleton<ItemMgr>.Instance.equipList.Count);
        Assert.Equal(made + 1, Singleton<ItemMgr>.Instance.GetRefIDList(20003).Count);
        BaseWindowWrapper<RecyleSuccessWindow>.Close();
        onServer.Clear();
        onServer.AddRange(before);
        // The server list goes back to its copy and is asked for again. The last wait checks that
        // 915 is gone from the client.
        Singleton<ItemMgr>.Instance.Send_EquipList();
        Play.Click("RecyleWindow/Btn_Out");
        Assert.True(Play.RunUntil(() => Open("MainWindow") && !Open("RecyleWindow") && Singleton<ItemMgr>.Instance.GetEquipInfo(915) == null));
    }

    [Fact]
    public void TheElementDrawOpensFromTheDivinationWhileOpenAndDrawsTenCardsForCrystal()
    {
        Play.LoginToCity();
        // Both sides get 1000 extra crystal, the price of ten cards.
        int crystal = Demo.crystal = Singleton<PlayerInforMgr>.Instance.playerInfo.crystal = Demo.crystal + 1000, cards = Singleton<CardListMgr>.Instance.cardList.Count;
        Play.Click("MainWindow/Tge_Function/PanelHorizontal/Function/Btn_Divination");
        string go = "DivinationWindow/Grid/Container_Special/Btn_LimitDivination/Panel/Btn/Btn_Go6";
        Assert.True(Play.RunUntil(() => Open(go)));
        Play.Click(go);
        Assert.Equal("1000", Text("SpecialDivinationElementWindow/Lbl_SpendTen"));
        Play.Click("SpecialDivinationElementWindow/Btn_DrawTen");
        Assert.True(Play.RunUntil(() => Open("DivinationResultWindow")));
        // Ten cards come for the 1000 crystal the window showed.
        Assert.True(Play.RunUntil(() => Singleton<PlayerInforMgr>.Instance.playerInfo.crystal == crystal - 1000
            && Singleton<CardListMgr>.Instance.cardList.Count == cards + 10));
        Assert.Equal((int)DrawCardType.FireDrawCard, Singleton<LotteryMgr>.Instance.drawType);
        Assert.Equal(10, Singleton<LotteryMgr>.Instance.drawCardResult.Count);
        // Ten cards may include rare ones, so the helper taps those away before it confirms.
        ConfirmTheCardsDrawn();
        Assert.True(Play.RunUntil(() => Open("SpecialDivinationElementWindow") && !Open("DivinationResultWindow")));
        // The ten new cards leave both sides: from index cards on the client, and the last ten on
        // the server.
        Singleton<CardListMgr>.Instance.cardList.RemoveRange(cards, 10);
        Play.Server.cardWorld.Cards(1001).RemoveRange(Play.Server.cardWorld.Cards(1001).Count - 10, 10);
        Play.Click("PlayerResourceBarWindow/Btn_Return");
        Play.Click("PlayerResourceBarWindow/Btn_Return");
        Assert.True(Play.RunUntil(() => Open("MainWindow") && !Open("DivinationWindow") && !Open("SpecialDivinationElementWindow")));
        // No errors may have been gathered by Play during the run.
        Assert.Empty(Play.TakeErrors());
    }

    [Fact]
    public void TheNewLimitedDrawOpensFromTheDivinationAndEachCardDrawnRaisesTheScore()
    {
        Play.LoginToCity();
        // Both sides get 150 extra crystal, the price of one draw here.
        int crystal = Demo.crystal = Singleton<PlayerInforMgr>.Instance.playerInfo.crystal = Demo.crystal + 150, cards = Singleton<CardListMgr>.Instance.cardList.Count;
        int score = PluginSingleton<ActivityMgr>.Instance.newDivineScore;
        Play.Click("MainWindow/Tge_Function/PanelHorizontal/Function/Btn_Divination");
        string go = "DivinationWindow/Grid/Container_Special/Btn_LimitDivination/Panel/Btn/Btn_Go1", page = "ActivityWindow/ActivityNewDivination/";
        Assert.True(Play.RunUntil(() => Open(go)));
        Play.Click(go);
        Assert.True(Play.RunUntil(() => Open("ActivityWindow/Tabs/ActivityNewDivination")));
        Play.Click("ActivityWindow/Tabs/ActivityNewDivination");
        Assert.Equal("150", Text(page + "Btn_DrawOnce/Lbl_Cost"));
        Play.Click(page + "Btn_DrawOnce");
        // The tip shows the score after the draw, one card adding 10: score + 10.
        Assert.True(Play.RunUntil(() => Open("DivinationResultWindow") && Text(page + "Lbl_Tip") == GameMessage.GetLang("$LimitDivination_ScoreNow", score + 10)));
        Assert.Equal(crystal - 150, Singleton<PlayerInforMgr>.Instance.playerInfo.crystal);
        Assert.Equal((int)DrawCardType.LimitDrawCard, Singleton<LotteryMgr>.Instance.drawType);
        ConfirmTheCardsDrawn();
        // Back in the activity window, which opens on its first tab.
        Assert.True(Play.RunUntil(() => Open("ActivityWindow") && !Open("DivinationResultWindow")));
        // The tab is clicked again because the window came back on its first tab.
        Play.Click("ActivityWindow/Tabs/ActivityNewDivination");
        Play.Click(page + "Btn_Reward");
        // The reward row named 10000500 shows a lucky value of 5.
        Assert.Equal(GameMessage.GetLang("SpecialDivinationLuckyReward", 5), Text("ActivityNewDivinationRewardWindow/UISv_Rank/Panel/UIGrid/10000500/Lbl_LuckyValue"));
        Play.Click("ActivityNewDivinationRewardWindow/Btn_Out");
        // The drawn card leaves both sides, as in the gold draw test.
        Singleton<CardListMgr>.Instance.cardList.RemoveAt(cards);
        Play.Server.cardWorld.Cards(1001).RemoveAt(Play.Server.cardWorld.Cards(1001).Count - 1);
        Play.Click("ActivityWindow/Btn_Close");
        Assert.True(Play.RunUntil(() => Open("MainWindow") && !Open("ActivityWindow") && !Open("DivinationResultWindow")));
        Assert.Empty(Play.TakeErrors());
    }
}
