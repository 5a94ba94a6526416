using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class CardsTests
{
    public CardsTests()
    {
        IEnumerator load = PluginSingleton<SQLDataMgr>.Instance.LoadDatabase("");
        while (load.MoveNext())
        {
        }
        SQLDataBase<int, RefCard>.ReloadAll(true);
        SQLDataBase<int, RefModel>.ReloadAll(true);
    }

    // The guardian window from the city, past the naming window a first opening shows.
    static void OpenGuardianWindow()
    {
        Play.LoginToCity();
        Assert.True(Play.RunUntil(() => PluginSingleton<GuardianMgr>.Instance.guardianList.Count > 0), "no guardian");
        Play.Click("MainWindow/Tge_Function/PanelHorizontal/Function/Btn_Guardian");
        if (Play.Find("UpgradeGuardianNameWindow").activeSelf)
        {
            Play.Click("UpgradeGuardianNameWindow/Btn_Cancel");
        }
    }

    [Fact]
    public void ACardsModelIsScaledByItsRowAndTheModifierAndACardWithoutAModelHasNoPreview()
    {
        UITexture avatar = new GameObject("Texture_Avatar").AddComponent<UITexture>();
        ModelPreviewManager.Instance.SetPreviewModifier(0.5f);
        ModelPreview preview = ModelPreviewManager.Instance.CreateModelPreview(RefCard.GetCardData(10001), avatar, null, false, false, false);
        ModelPreviewManager.Instance.SetPreviewModifier(1f);
        Assert.Equal(0.6f, preview.model.transform.localScale.x, 3);
        Assert.Null(ModelPreviewManager.Instance.CreateModelPreview(RefCard.GetCardData(10003), avatar));

        // Taking it down unhooks the avatar's click and drag.
        UIEventListener.Get(avatar.gameObject).onDrag = preview.DragAvatar;
        ModelPreviewManager.Instance.DestroyModelPreview(preview, avatar.gameObject, avatar);
        Assert.Null(UIEventListener.Get(avatar.gameObject).onDrag);
    }

    [Fact]
    public void AGivenBackCardViewIsHandedOutAgainButNotForABigSlot()
    {
        GameObject slot = new GameObject("Position1");
        GameObject card = CardPoolManager.Instance.RequireCard(slot);
        CardPoolManager.Instance.Recycle(card);
        Assert.False(card.activeSelf);
        Assert.NotSame(card, CardPoolManager.Instance.RequireCard(slot, true));
        GameObject again = CardPoolManager.Instance.RequireCard(new GameObject("Position2"));
        Assert.Same(card, again);
        Assert.True(again.activeSelf);
    }

    // The cards of a list at that level, clicked as the player clicks them until one does what is
    // asked; the place of the one clicked last in the list.
    static int ClickItem(string _list, string _level, Func<bool> _done = null)
    {
        Transform list = Play.Find(_list).transform;
        for (int i = 0; i < list.childCount; i++)
        {
            if (list.GetChild(i).Find("Lbl_Level").GetComponent<UILabel>().text == _level)
            {
                list.GetChild(i).gameObject.SendMessage("OnClick", SendMessageOptions.DontRequireReceiver);
                EngineLoop.RunFrame();
                if (_done == null || _done())
                {
                    return i;
                }
            }
        }
        return -1;
    }

    // True once the client has taken the server's next message of that number.
    static Func<bool> Replied(int _opcode, int _subcode)
    {
        bool taken = false;
        ProtolHandler.NetMessageHandler handler = null;
        handler = _msg =>
        {
            taken = true;
            PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(_opcode, _subcode, handler);
        };
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(_opcode, _subcode, handler);
        return () => taken;
    }

    // The resource bar's back button, until the window is closed and the city is open again.
    static void Close(string _window)
    {
        for (int i = 0; i < 4 && !WindowManager.Instance.OnGetAllOpenWindowList().Exists(x => x.windowName == "MainWindow"); i++)
        {
            Play.Click("PlayerResourceBarWindow/Btn_Return");
        }
        Assert.DoesNotContain(WindowManager.Instance.OnGetAllOpenWindowList(), x => x.windowName == _window);
    }

    // The team button opens the normal team; a card of the list joins it and saving sets it on the
    // server, which the city's team row then shows. Taking it out and saving again leaves the team as it was.
    [Fact]
    public void ACardJoinsTheNormalTeamAndSavingSetsItOnTheServer()
    {
        Play.LoginToCity();
        CardTeamData team = Singleton<CardTeamMgr>.Instance.normalTeam;
        List<int> saved = Play.Server.cardWorld.Team(1001, (int)TeamType.Normal).battleCards;
        Play.Click("MainWindow/Tge_Function/PanelHorizontal/Function/Btn_Team");
        // A second copy of the leader's card (the level 2 one) is refused.
        Assert.True(ClickItem("CardTeamWindow/UISv_CardList/Panel", "2") >= 0);
        Assert.Null(team.recordBattle[1]);
        int place = ClickItem("CardTeamWindow/UISv_CardList/Panel", "1", () => team.recordBattle[1] != null);
        Func<bool> replied = Replied(3, 9);
        Play.Click("CardTeamWindow/Btn_SaveTeam");
        // The team the server answers is set again: it is waited for before the team is changed.
        Assert.True(Play.RunUntil(() => replied() && Play.Find("MainWindow/TeamRoleInfo_1/Lbl_Lv").GetComponent<UILabel>().text == "1"), "the team is not saved");
        int sid = team.recordBattle[1].sId;
        Assert.True(Play.RunUntil(() => saved.Contains(sid) && !team.CheckTeamChanged()), "the server has not the card");

        Play.Click("MainWindow/Tge_Function/PanelHorizontal/Function/Btn_Team");
        Play.Find("CardTeamWindow/UISv_CardList/Panel").transform.GetChild(place).gameObject.SendMessage("OnClick");
        Assert.Null(team.recordBattle[1]);
        Play.Click("CardTeamWindow/Btn_SaveTeam");
        Assert.True(Play.RunUntil(() => !saved.Contains(sid)), "the card stays in the team");
        Assert.Empty(Play.TakeErrors());
    }

    [Fact]
    public void EquipmentGoesOnIsEnhancedAndComesOffThroughTheServer()
    {
        Play.LoginToCity();
        List<core.EquipInfo.data> equips = Play.Server.cardWorld.Equips(1001);
        Play.Click("MainWindow/Tge_Function/PanelVertical/Function/Btn_Equip");
        Play.Click("EquipWindow/EquipSlots/Btn_OneKeyEquip");
        Assert.True(Play.RunUntil(() => Singleton<ItemMgr>.Instance.GetHeroEquip(1).Count == 2), "nothing put on");
        Assert.Equal(2, equips.FindAll(x => x.equipCardId == 1).Count);

        World.Role role = Play.Server.world.roles[1001];
        int money = role.money;
        Play.Click("EquipWindow/EquipSlots/Tge_Arm");
        // Without the gold it takes, the enhancing sends nothing (the gold below is spent once).
        PlayerInfo player = Singleton<PlayerInforMgr>.Instance.playerInfo;
        int held = player.money;
        player.money = 0;
        Play.Click("EquipDetailWindow/EquipDetial/Equip/Btn_Upgrade");
        player.money = held;
        Play.Click("EquipDetailWindow/EquipDetial/Equip/Btn_Upgrade");
        Assert.True(Play.RunUntil(() => Singleton<ItemMgr>.Instance.GetEquipInfo(101).enhanceLevel == 1), "not enhanced");
        Assert.Equal(money - 100, role.money);

        Play.Click("EquipDetailWindow/EquipSlots/Btn_OneKeyUnequip");
        Play.Click("SystemPromptWindow/Grid_Btn/2Button_Accept");
        Assert.True(Play.RunUntil(() => Singleton<ItemMgr>.Instance.GetHeroEquip(1).Count == 0), "nothing taken off");
        Assert.DoesNotContain(equips, x => x.equipCardId == 1);
        Close("EquipDetailWindow");
        Assert.Empty(Play.TakeErrors());
    }

    // Growing: the upgrade button lists the cards; picking the first turns the list to the cards it
    // may eat, of which the click puts in the first, and the upgrade feeds that one to it on the server.
    [Fact]
    public void AnUpgradeFeedsACardToThePickedOne()
    {
        Play.LoginToCity();
        int cards = Singleton<CardListMgr>.Instance.cardList.Count;
        Play.Click("MainWindow/Tge_Function/PanelVertical/Function/Btn_Cultivate");
        ClickItem("UpgradeCardWindow/UISv_CardList/Panel", "5");
        Play.Click("UpgradeCardWindow/Content_UpGrade/Container_Select/Container_UseCard/Btn_Upgrade");
        Assert.True(Play.RunUntil(() => Singleton<CardListMgr>.Instance.GetPlayerCardInfo(1).exp > 0), "no experience");
        Assert.Null(Singleton<CardListMgr>.Instance.GetPlayerCardInfo(4));
        Assert.Equal(cards - 1, Singleton<CardListMgr>.Instance.cardList.Count);
        Assert.Equal(cards - 1, Play.Server.cardWorld.Cards(1001).Count);
        Close("UpgradeWindow");
        Assert.Empty(Play.TakeErrors());
    }

    [Fact]
    public void AGemFedWithTheOthersBecomesTheNextGem()
    {
        Play.LoginToCity();
        Play.Click("MainWindow/Tge_Function/PanelVertical/Function/Btn_Cultivate");
        Play.Click("UpgradeWindow/UISv_Type/Panel/UIGrid/Tge_Gem");
        ClickItem("UpgradeGemWindow/UISv_CardList/Panel", "1");
        Play.Click("UpgradeGemWindow/Content_UpGrade/Container_Select/Container_UseCard/Btn_QuickPutIn");
        Play.Click("UpgradeGemWindow/Content_UpGrade/Container_Select/Container_UseCard/Btn_Upgrade");
        Assert.True(Play.RunUntil(() => Singleton<ItemMgr>.Instance.gemInfoList.Count == 1), "the gems are not spent");
        Assert.Equal(2, Play.Server.cardWorld.Gems(1001)[0].gemRefID);
        Assert.Equal(2, new List<GemInfo>(Singleton<ItemMgr>.Instance.gemInfoList.Values)[0].refData.ID);
        Close("UpgradeWindow");
        Assert.Empty(Play.TakeErrors());
    }

    // The hero button shows the first card of the team in detail; its active skill shows with the
    // stages its break-throughs add, a passive one at its level.
    [Fact]
    public void TheHeroButtonShowsTheTeamsFirstCardAndItsSkills()
    {
        Play.LoginToCity();
        Play.Click("MainWindow/Tge_Function/PanelVertical/Function/Btn_Hero");
        Assert.Equal("Swordsman", Play.Find("CardDetailWindow/Lbl_Name").GetComponent<UILabel>().text);
        Assert.Equal("5", Play.Find("CardDetailWindow/Lbl_Lv").GetComponent<UILabel>().text);
        Play.Click("CardDetailWindow/Skill/Spt_ActiveSkill");
        Assert.Equal("Slash", Play.Find("CardSkillWindow/Lbl_Name").GetComponent<UILabel>().text);
        Assert.Equal("1/3", Play.Find("CardSkillWindow/Lbl_Lv").GetComponent<UILabel>().text);
        Play.Click("CardDetailWindow/Skill/Spt_PassiveSkill_1");
        Assert.Equal("Passive skill 1", Play.Find("CardSkillWindow/Lbl_1").GetComponent<UILabel>().text);
        BaseWindowWrapper<CardSkillWindow>.instance.DoClose();
        Play.Click("CardDetailWindow/Btn_Close");
        Assert.Empty(Play.TakeErrors());
    }

    // The guardian button opens the guardians on the rename of the first (its guide); the new name (the window
    // closes on it), the guardian going into battle and out again, a training for crystals and compounding the
    // guardian whose fragments are all there go through the server. An empty name is refused before anything is sent.
    [Fact]
    public void GuardiansAreRenamedSentIntoBattleTrainedAndCompounded()
    {
        Play.LoginToCity();
        core.GuardianInfo.data guardian = Play.Server.cardWorld.Guardians(1001)[0];
        Assert.True(Play.RunUntil(() => PluginSingleton<GuardianMgr>.Instance.guardianList.Count == 1), "no guardian");
        Play.Click("MainWindow/Tge_Function/PanelHorizontal/Function/Btn_Guardian");
        Play.Type("UpgradeGuardianNameWindow/Ipt_NewName", "");
        Play.Click("UpgradeGuardianNameWindow/Btn_Sure");
        Play.Type("UpgradeGuardianNameWindow/Ipt_NewName", "Fluffy");
        Play.Click("UpgradeGuardianNameWindow/Btn_Sure");
        Assert.True(Play.RunUntil(() => PluginSingleton<GuardianMgr>.Instance.curGuardianInfo.name == "Fluffy"), "not renamed");
        Assert.Equal("Fluffy", guardian.name);
        Assert.True(Play.Tip("The guardian has a new name."));
        Assert.True(Play.Fight(() => !Play.Find("UpgradeGuardianNameWindow").activeSelf, 2), "the rename window stays open");

        Play.Click("GuardianWindow/Module_Guardian/Basis/Btn_On");
        Assert.True(Play.RunUntil(() => Play.Find("GuardianWindow/Module_Guardian/Basis/Btn_Under").activeSelf), "not in battle");
        Assert.Equal(1, guardian.status);
        Play.Click("GuardianWindow/Module_Guardian/Basis/Btn_Under");
        Assert.True(Play.RunUntil(() => Play.Find("GuardianWindow/Module_Guardian/Basis/Btn_On").activeSelf), "still in battle");
        Assert.Equal(0, guardian.status);
        World.Role role = Play.Server.world.roles[1001];
        int crystal = role.crystal;
        Play.Click("GuardianWindow/Module_Guardian/Train/Btn_Expert");
        Assert.True(Play.RunUntil(() => PluginSingleton<GuardianMgr>.Instance.curGuardianInfo.exp == 50), "not trained");
        Assert.Equal(crystal - 10, role.crystal);

        Play.Click("GuardianWindow/Tge_Chip");
        Play.Click("GuardianWindow/Module_Chip/Btn_Compound");
        Assert.True(Play.RunUntil(() => PluginSingleton<GuardianMgr>.Instance.guardianList.Count == 2), "not compounded");
        Assert.Equal(0, Play.Server.cardWorld.guardianChips[1001][2]);
        Play.Click("GuardianWindow/Btn_Close");
        Assert.True(Play.RunUntil(() => Play.Find("MainWindow").activeSelf, 2), "not back in the city: " + string.Join(",", WindowManager.Instance.OnGetAllOpenWindowList().ConvertAll(x => x.windowName)));
        Assert.Empty(Play.TakeErrors());
    }

    // The signet place of the equipment opens the first card's signet; a gem put in its first slot is
    // set on the server when the window closes, and taking all out and closing again empties it.
    [Fact]
    public void AGemIsSetInTheSignetAndTakenOut()
    {
        Play.LoginToCity();
        core.GemInfo.data gem = null;
        Play.Click("MainWindow/Tge_Function/PanelVertical/Function/Btn_Equip");
        Play.Click("EquipWindow/EquipSlots/Tge_Signet");
        Play.Click("EquipDetailWindow/EquipDetial/Signet/Btn_SignetEffect");
        Play.Click("SignetEquipWindow/Point/Point1");
        Transform item = Play.Find("SignetEquipWindow/UISv_ElementStone/Panel").transform.GetChild(0);
        item.gameObject.SendMessage("OnClick");
        Play.Click("SignetEquipWindow/UISv_ElementStone/Panel/Item/Btn_Equip");
        // Once the gem's effect has played, the change of the card's attributes shows for a while.
        Assert.True(Play.RunUntil(() => Play.Find("SignetEffectChangeWindow") != null && Play.Find("SignetEffectChangeWindow").activeSelf, 5), "no change shown");
        Assert.Contains(Play.Find("SignetEffectChangeWindow/Container/Effect").GetComponentsInChildren<UILabel>(), x => x.text.Contains("+"));
        Assert.True(Play.RunUntil(() => !Play.Find("SignetEffectChangeWindow").activeSelf, 5), "the change stays shown");
        Func<bool> replied = Replied(22, 2);
        Play.Click("SignetEquipWindow/Btn_Close");
        Assert.True(Play.RunUntil(() => replied() && (gem = Play.Server.cardWorld.Gems(1001).Find(x => x.cardSid == 1)) != null), "no gem set");
        Assert.Equal(1, gem.equipIndex);

        Play.Click("EquipDetailWindow/EquipDetial/Signet/Btn_SignetEffect");
        Play.Click("SignetEquipWindow/Btn_OneKeyUnEquip");
        Play.Click("SignetEquipWindow/Btn_Close");
        Assert.True(Play.RunUntil(() => gem.cardSid == 0), "the gem stays set");
        Close("EquipDetailWindow");
        Assert.Empty(Play.TakeErrors());
    }

    // The signet page lists the card's signet, then the unlocked, then the locked ones; the locked
    // one's unlock button shows with its item in the bag and unlocks it for one on the server.
    [Fact]
    public void ALockedSignetIsUnlockedForItsItem()
    {
        Play.LoginToCity();
        const string signet = "EquipDetailWindow/EquipDetial/Signet/";
        int items = Singleton<ItemMgr>.Instance.GetItemCount(2101);
        Play.Click("MainWindow/Tge_Function/PanelVertical/Function/Btn_Equip");
        Play.Click("EquipWindow/EquipSlots/Tge_Signet");
        Play.Click(signet + "UISv_Signet/Panel/UIGrid/0000000001");
        Assert.True(Play.Find(signet + "WeaponLock").activeSelf);
        Play.Click(signet + "UISv_Signet/Panel/UIGrid/0000000001/Btn_Unlock");
        Assert.True(Play.RunUntil(() => !Play.Find(signet + "WeaponLock").activeSelf), "still locked");
        Assert.Contains(2, Play.Server.cardWorld.ActiveSignets(1001));
        Assert.Equal(items - 1, Singleton<ItemMgr>.Instance.GetItemCount(2101));
        Assert.False(Play.Find(signet + "UISv_Signet/Panel/UIGrid/0000000001/Btn_Unlock").activeSelf);
        Close("EquipDetailWindow");
        Assert.Empty(Play.TakeErrors());
    }

    // The wash button of a piece opens its wash; a normal wash costs gold and rolls its wash
    // attributes, which saving adds to the piece on the server and in the window.
    [Fact]
    public void AWashedPieceKeepsTheRollsWhenSaved()
    {
        Play.LoginToCity();
        World.Role role = Play.Server.world.roles[1001];
        int money = role.money;
        Play.Click("MainWindow/Tge_Function/PanelVertical/Function/Btn_Equip");
        Play.Click("EquipWindow/EquipSlots/Tge_Arm");
        Play.Click("EquipDetailWindow/EquipDetial/Equip/Btn_Wash");
        Play.Click("EquipWashWindow/Container_Before/Btn_One");
        Assert.True(Play.RunUntil(() => Play.Find("EquipWashWindow/Container_After").activeSelf), "no rolls");
        Assert.Equal(money - 100, role.money);
        Play.Click("EquipWashWindow/Container_After/Btn_Save");
        Assert.True(Play.RunUntil(() => Play.Find("EquipWashWindow/Container_Before").activeSelf), "not saved");
        Assert.Equal(2, Play.Server.cardWorld.Equips(1001).Find(x => x.sId == 101).washAttrs.Count);
        Assert.Equal(2, Singleton<ItemMgr>.Instance.GetEquipInfo(101).data.washAttrs.Count);
        Play.Click("EquipWashWindow/Btn_Out");
        Close("EquipDetailWindow");
        Assert.Empty(Play.TakeErrors());
    }

    // A wash the server refuses (its gold is short of what the window shows) gives the roll
    // buttons back.
    [Fact]
    public void AWashTheServerRefusesLeavesTheRollButtonsUsable()
    {
        Play.LoginToCity();
        World.Role role = Play.Server.world.roles[1001];
        int money = role.money;
        role.money = 0;
        Play.Click("MainWindow/Tge_Function/PanelVertical/Function/Btn_Equip");
        Play.Click("EquipWindow/EquipSlots/Tge_Arm");
        Play.Click("EquipDetailWindow/EquipDetial/Equip/Btn_Wash");
        UIButton once = Play.Find("EquipWashWindow/Container_Before/Btn_One").GetComponent<UIButton>();
        Play.Click("EquipWashWindow/Container_Before/Btn_One");
        Assert.False(once.isEnabled);
        bool enabled = Play.RunUntil(() => once.isEnabled);
        role.money = money;
        Assert.True(enabled, "still disabled");
        Play.Click("EquipWashWindow/Btn_Out");
        Close("EquipDetailWindow");
    }

    // The guardian's growth page grows it for items and fragments, and its tame page tames the
    // grown guardian for gold; the server's new list shows in the window.
    [Fact]
    public void AGuardianGrowsAndIsTamed()
    {
        OpenGuardianWindow();
        // The guardian tab, as the placeholder's tabs are in no toggle group: off, then on.
        Play.Click("GuardianWindow/Tge_Guardian");
        Play.Click("GuardianWindow/Tge_Guardian");
        long sid = PluginSingleton<GuardianMgr>.Instance.curGuardianInfo.data.sid;
        core.GuardianInfo.data guardian = Play.Server.cardWorld.Guardians(1001).Find(x => x.sid == sid);
        int items = Singleton<ItemMgr>.Instance.GetItemCount(2002), money = Play.Server.world.roles[1001].money;
        Play.Click("GuardianWindow/Module_Guardian/Basis/Toggle/Tge_Rebirth");
        Play.Click("GuardianWindow/Module_Guardian/Growth/Btn_Up");
        Assert.True(Play.RunUntil(() => PluginSingleton<GuardianMgr>.Instance.curGuardianInfo.data.growLevel == 1), "not grown");
        Assert.Equal(1, guardian.growLevel);
        Assert.Equal(items - 5, Singleton<ItemMgr>.Instance.GetItemCount(2002));

        Play.Click("GuardianWindow/Module_Guardian/Basis/Toggle/Tge_Team");
        Play.Click("GuardianWindow/Module_Guardian/Tame/Btn_Up");
        Assert.True(Play.RunUntil(() => Play.Find("GuardianWindow/Module_Guardian/Tame/Lbl_Lv/Lbl_Start").GetComponent<UILabel>().text == "1"), "not tamed");
        Assert.Equal(1, guardian.tameLevel);
        Assert.Equal(money - 500, Play.Server.world.roles[1001].money);
        Play.Click("GuardianWindow/Btn_Close");
        Assert.Empty(Play.TakeErrors());
    }

    // A guardian whose fragments are all spent has no fragment record: its growth page still shows
    // the next grow level, at the guardian's own level (guardian 1: HP 1000 and 100 a level, at
    // grow level 1's rate of 11000).
    [Fact]
    public void AGuardianWithoutFragmentsShowsItsNextGrowth()
    {
        Play.LoginToCity();
        Dictionary<int, int> chips = Play.Server.cardWorld.guardianChips[1001];
        core.GuardianInfo.data guardian = Play.Server.cardWorld.Guardians(1001).Find(x => x.sid == 301);
        int growLevel = guardian.growLevel;
        Play.Server.cardWorld.guardianChips[1001] = new Dictionary<int, int>();
        guardian.growLevel = 0;
        try
        {
            Play.BackToLogin();
            OpenGuardianWindow();
            Play.Click("GuardianWindow/Tge_Guardian");
            Play.Click("GuardianWindow/Tge_Guardian");
            Play.Click("GuardianWindow/Module_Guardian/Basis/Toggle/Tge_Rebirth");
            Assert.Equal(301, PluginSingleton<GuardianMgr>.Instance.curGuardianInfo.data.sid);
            Assert.Equal((1000 + 110 * guardian.level).ToString(), Play.Find("GuardianWindow/Module_Guardian/Growth/Value/1/Lbl_End").GetComponent<UILabel>().text);
            Play.Click("GuardianWindow/Btn_Close");
        }
        finally
        {
            Play.Server.cardWorld.guardianChips[1001] = chips;
            guardian.growLevel = growLevel;
            Play.BackToLogin();
        }
        Assert.Empty(Play.TakeErrors());
    }

    // A purple piece picked in the weapon list is refined step by step for gold; the last step
    // opens the red piece's window, whose exchange makes it the red piece.
    [Fact]
    public void APieceRefinedFullyBecomesTheRedPiece()
    {
        Play.LoginToCity();
        core.EquipInfo.data piece = Play.Server.cardWorld.Equips(1001).Find(x => x.sId == 103);
        int money = Play.Server.world.roles[1001].money;
        Play.Click("MainWindow/Tge_Function/PanelVertical/Function/Btn_Equip");
        Play.Click("EquipWindow/EquipSlots/Tge_Arm");
        Transform list = Play.Find("EquipDetailWindow/EquipDetial/Equip/UISv_AllWeapon/Panel").transform;
        for (int i = 0; i < list.childCount && Play.Find("EquipDetailWindow/EquipDetial/Equip/Lbl_Name").GetComponent<UILabel>().text != "Dusk Blade"; i++)
        {
            list.GetChild(i).gameObject.SendMessage("OnClick");
        }
        Play.Click("EquipDetailWindow/EquipDetial/Equip/Btn_Refining");
        for (int step = 1; step <= 5; step++)
        {
            Play.Click("EquipRefiningWindow/Btn_Refining");
            Assert.True(Play.RunUntil(() => Singleton<ItemMgr>.Instance.GetEquipInfo(103).refineLevel == step && !UIEffectControl.Instance.GetShade()), "not refined to " + step);
        }
        Assert.Equal(money - 1500, Play.Server.world.roles[1001].money);
        Assert.True(Play.RunUntil(() => Play.Find("EquipRedEquipWindow").activeSelf), "no red piece offered");
        Play.Click("EquipRedEquipWindow/RedEquip/Btn_Exchange");
        Assert.True(Play.RunUntil(() => Play.Find("EquipRedEquipWindow/Success").activeSelf), "not exchanged");
        Assert.Equal(20004, piece.refId);
        Assert.Equal("Crimson Blade", Play.Find("EquipRedEquipWindow/Success/Info/Lbl_Name").GetComponent<UILabel>().text);
        Close("EquipRedEquipWindow");
        Assert.Empty(Play.TakeErrors());
    }

    // The team's rule button shows the team rules, which the back key closes; on the cheer page
    // the place bought with crystal unlocks once the player agrees to the price.
    [Fact]
    public void TheTeamsRulesShowAndACheerPlaceIsBoughtWithCrystal()
    {
        Play.LoginToCity();
        int crystal = Play.Server.world.roles[1001].crystal;
        Play.Click("MainWindow/Tge_Function/PanelHorizontal/Function/Btn_Team");
        Play.Click("CardTeamWindow/Btn_Rule");
        Assert.True(Play.Find("CardTeamRuleWindow").activeSelf);
        Input.PressKey(KeyCode.Escape);
        Assert.True(Play.RunUntil(() => !Play.Find("CardTeamRuleWindow").activeSelf, 2), "the rules stay open");

        Play.Click("CardTeamWindow/Tge_Fighting");
        Play.Click("CardTeamWindow/TeamPanel/Team/Fighting4/Container_Lock");
        Play.Click("SystemPromptWindow/Grid_Btn/2Button_Accept");
        Assert.True(Play.RunUntil(() => !Play.Find("CardTeamWindow/TeamPanel/Team/Fighting4/Container_Lock").activeSelf), "the place stays locked");
        Assert.Contains(3, CardTeamMgr.unlockCheer);
        Assert.Equal(crystal - 50, Play.Server.world.roles[1001].crystal);
        Play.Click("CardTeamWindow/Btn_Close");
        Assert.True(Play.RunUntil(() => Play.Find("MainWindow").activeSelf, 2), "not back in the city");
        Assert.Empty(Play.TakeErrors());
    }

    // The level's call-friend button opens the team on the friends' leaders; one put in the team is
    // hired for its price once the fight is agreed to, and the level is fought with it.
    [Fact]
    public void AFriendsLeaderIsHiredForALevelsFight()
    {
        Play.LoginToCity();
        World.Role me = Play.Server.world.roles[1001];
        Play.Click("MainWindow/Btn_GuanQia");
        Play.Click("RiskLevelWindow/Btn_Normal");
        Play.Click("RiskLevelWindow/LevelList/Grid/Btn_Level_101");
        Play.Click("LevelInfoWindow/Btn/Btn_CallFriend");
        Assert.True(Play.RunUntil(() => Play.Find("CardTeamWindow/Container_CallFriend/Container_Friend/Friend1").activeSelf), "no leader shown");
        Play.Click("CardTeamWindow/Container_CallFriend/Container_Friend/Friend1");
        int money = me.money;
        Play.Click("CardTeamWindow/Btn_Fight");
        Play.Click("SystemPromptWindow/Grid_Btn/2Button_Accept");
        Assert.True(Play.RunUntil(() => Singleton<DungeonMgr>.Instance.CurDungeon != null && Singleton<DungeonMgr>.Instance.CurDungeon.started), "no fight");
        Assert.Equal(money - 200, me.money);
        // The team the level's screen opened on is back once the fight has its fighters.
        Assert.Null(Singleton<CardTeamMgr>.Instance.normalTeam.IsExistFriendCard());
        Play.Click("CombatWindow/Tge_Auto");
        for (int i = 0; i < 20000 && !(Play.Find("OpenChestsWindow/Btn_Confirm") != null && Play.Find("OpenChestsWindow/Btn_Confirm").activeInHierarchy); i++)
        {
            EngineLoop.RunFrame();
        }
        Play.Click("OpenChestsWindow/Btn_Confirm");
        // Back in the city, the leader's owner, not a friend yet, is offered as one.
        Assert.True(Play.RunUntil(() => CityStage.inst != null && Play.Find("SystemPromptWindow") != null && Play.Find("SystemPromptWindow").activeSelf), "no friend offered");
        Play.Click("SystemPromptWindow/Grid_Btn/1Button_Cancel");
        Assert.True(Play.RunUntil(() => Singleton<FriendMercenaryMgr>.Instance.selectHireInfo == null, 2), "the offer stays");
        Play.Click("CardTeamWindow/Btn_Close");
        Close("LevelInfoWindow");
        Assert.Empty(Play.TakeErrors());
    }

    // A treasure hunt stage's piece of equipment, not reached yet, tells where the piece is got.
    [Fact]
    public void AHuntStagesPieceTellsWhereItIsGot()
    {
        Play.LoginToCity();
        int[] stage = { 1000, 301, 1 };
        string point = "ActivityWindow/ActivitySearch/UIPrg_RewardOther/Spt_Point" + (Play.Server.world.huntStages.Count + 1) + "/Prefab_Reward";
        lock (Play.Server.world)
        {
            Play.Server.world.huntStages.Add(stage);
        }
        try
        {
            // The hunt's stages come with the login.
            Play.BackToLogin();
            Play.LoginToCity();
            Play.Click("MainWindow/Btn_Activity");
            Assert.True(Play.RunUntil(() => Play.Find("ActivityWindow/ActivitySearch") != null && Play.Find("ActivityWindow/ActivitySearch").activeInHierarchy && PluginSingleton<ActivityMgr>.Instance.treasurePanelInfo.numAwards.Count == Play.Server.world.huntStages.Count, 5), "no stage shown");
            Play.Click(point);
            Assert.True(Play.Find("EquipAccessWindow").activeSelf);
            Assert.Equal(GameMessage.GetLang(RefEquipInfo.GetRefEquip(20001).Name), Play.Find("EquipAccessWindow/Container_Info/Lbl_Name").GetComponent<UILabel>().text);
            Assert.Single(Play.Find("EquipAccessWindow/Container_Info/UISv_Activity/Panel/UITable").GetComponentsInChildren<UILabel>(), x => x.text == RefProduce.GetRef(1).GetDesc());
            Input.PressKey(KeyCode.Escape);
            Assert.True(Play.RunUntil(() => !Play.Find("EquipAccessWindow").activeSelf, 2), "the sources stay open");
            Play.Click("ActivityWindow/Btn_Close");
        }
        finally
        {
            lock (Play.Server.world)
            {
                Play.Server.world.huntStages.Remove(stage);
            }
            Play.BackToLogin();
        }
        Assert.Empty(Play.TakeErrors());
    }

    // Where to get a guardian's fragments: the fragment page's go button shows the fragments held
    // and lists the places that give them.
    [Fact]
    public void TheFragmentsSourceLeadsToTheLevels()
    {
        OpenGuardianWindow();
        // The placeholder's tabs are in no toggle group: the fragment tab is clicked till it is on.
        for (int i = 0; i < 2 && !Play.Find("GuardianWindow/Module_Chip").activeSelf; i++)
        {
            Play.Click("GuardianWindow/Tge_Chip");
        }
        Play.Click("GuardianWindow/Module_Chip/Btn_Go");
        Assert.StartsWith("(", Play.Find("CardManualAccessWindow/Lbl_RoleName/Lbl_FragmentNumber").GetComponent<UILabel>().text);
        // The source row is made in the placeholder's hidden template (no table of its own).
        Assert.Contains(Play.Find("CardManualAccessWindow").GetComponentsInChildren<UILabel>(true), x => x.name == "Lbl_Desc" && x.text == "Dropped in the levels");
        Play.Click("CardManualAccessWindow/Btn_Close");
        Play.Click("GuardianWindow/Btn_Close");
        Assert.True(Play.RunUntil(() => Play.Find("MainWindow").activeSelf, 2), "not back in the city");
        Assert.Empty(Play.TakeErrors());
    }

    // A hero the cost arena asks for shows in the codex's detail, whose button tells where its card is got.
    [Fact]
    public void ACostArenaHeroShowsInTheCodexWithWhereItIsGot()
    {
        Play.LoginToCity();
        Play.Click("MainWindow/Tge_Function/PanelHorizontal/Function/Btn_Pvp");
        Play.Click("ArenaSelectWindow/Btn_CostArena");
        Assert.True(Play.RunUntil(() => Singleton<CostArenaMgr>.Instance.heroAssignShowList.Count > 0 && Play.Find("CostArenaPrepareWindow").activeSelf), "no hero asked for");
        Play.Click("CostArenaPrepareWindow/Btn_HeroBan");
        Play.Find("CostArenaHeroBanWindow/UISv_HeroAssign/Panel/UIGrid").transform.GetChild(0).gameObject.SendMessage("OnClick");
        EngineLoop.RunFrame();
        RefCard card = Singleton<CostArenaMgr>.Instance.heroAssignShowList[0];
        Assert.Equal(card.GetName(), Play.Find("CardManualDetailWindow/Lbl_Name").GetComponent<UILabel>().text);
        Play.Click("CardManualDetailWindow/Btn_AcquiringWay");
        Assert.Equal(card.GetName(), Play.Find("CardManualAccessWindow/Lbl_RoleName").GetComponent<UILabel>().text);
        Play.Click("CardManualAccessWindow/Btn_Close");
        Play.Click("CardManualDetailWindow/Btn_Close");
        Play.Click("CostArenaHeroBanWindow/Btn_Close");
        Play.Click("PlayerResourceBarWindow/Btn_Return");
        Play.Click("ArenaSelectWindow/Btn_Return");
        Assert.True(Play.Find("MainWindow").activeSelf);
        Assert.Empty(Play.TakeErrors());
    }

    // The hero's arrows lead to a card that has an awakened form. Without the gold the server
    // refuses and the player is told; with it the card awakens, and the show ends on the success
    // window with the awakened card's figures.
    [Fact]
    public void ACardIsAwakenedForGold()
    {
        Play.LoginToCity();
        World.Role role = Play.Server.world.roles[1001];
        core.CardInfo.data card = Play.Server.cardWorld.Cards(1001).Find(x => x.sId == 5);
        CardDetailWindow detail = BaseWindowWrapper<CardDetailWindow>.instance;
        Play.Click("MainWindow/Tge_Function/PanelVertical/Function/Btn_Hero");
        for (int i = 0; i < 10 && detail.currentCard.sId != 5; i++)
        {
            Play.Click("CardDetailWindow/Btn_Right");
        }
        int money = role.money;
        role.money = 0;
        Play.Click("CardDetailWindow/Btn_Awaken");
        Assert.True(Play.RunUntil(() => Play.Find("CenterTipsWindow") != null && Array.Exists(Play.Find("CenterTipsWindow").GetComponentsInChildren<UILabel>(), x => x.text == "Not enough gold to awaken the card."), 5), "no refusal");
        role.money = money;

        Play.Click("CardDetailWindow/Btn_Awaken");
        Assert.True(Play.RunUntil(() => Play.Find("WakeUpSuccessWindow") != null && Play.Find("WakeUpSuccessWindow").activeSelf, 20), "no awakening shown");
        Assert.Equal(10004, card.refId);
        Assert.Equal(money - 100, role.money);
        Assert.Equal(detail.currentCard.GetBasicHp().ToString("F0"), Play.Find("WakeUpSuccessWindow/Container_Num/Lbl_HpNext").GetComponent<UILabel>().text);
        Assert.Equal("Awakened Swordsman", Play.Find("CardDetailWindow/Lbl_Name").GetComponent<UILabel>().text);
        BaseWindowWrapper<WakeUpSuccessWindow>.instance.DoClose();
        Play.Click("CardDetailWindow/Btn_Close");
        Assert.Empty(Play.TakeErrors());
    }

    // The hero's break page: a card of orange quality breaks through for a copy of the row's card
    // and gold and gains a trait; the next break asks for red quality and stays shut. The trait is
    // re-broken for gold in UnderstandWindow and the rolled one kept.
    [Fact]
    public void ACardBreaksThroughAndItsTraitIsReBroken()
    {
        Play.LoginToCity();
        int money = Play.Server.world.roles[1001].money;
        core.CardInfo.data card = Play.Server.cardWorld.Cards(1001).Find(x => x.sId == 6);
        CardDetailWindow detail = BaseWindowWrapper<CardDetailWindow>.instance;
        Play.Click("MainWindow/Tge_Function/PanelVertical/Function/Btn_Hero");
        for (int i = 0; i < 10 && detail.currentCard.sId != 6; i++)
        {
            Play.Click("CardDetailWindow/Btn_Right");
        }
        Play.Click("CardDetailWindow/Break/BreakPro_1/Container_Open/Btn_open");
        Assert.True(Play.RunUntil(() => detail.currentCard.breakInfos.Count == 1 && Play.Find("CardDetailWindow/Break/BreakPro_1/Container_Detial").activeSelf), "no break-through");
        Assert.Equal(money - 500, Play.Server.world.roles[1001].money);
        Assert.Null(Singleton<CardListMgr>.Instance.GetPlayerCardInfo(7));
        Assert.False(Play.Find("CardDetailWindow/Break/BreakPro_2/Container_Open/Btn_open").GetComponent<UIButtonEx>().isEnabled);

        Play.Click("CardDetailWindow/Break/BreakPro_1/Container_Detial/Btn_Exchange");
        Play.Click("UnderstandWindow/Btn_Reset");
        Assert.True(Play.RunUntil(() => Play.Find("UnderstandWindow/Lbl_TempPro").activeSelf), "nothing rolled");
        string rolled = Play.Find("UnderstandWindow/Lbl_TempPro").GetComponent<UILabel>().text;
        Assert.Equal(money - 700, Play.Server.world.roles[1001].money);
        Play.Click("UnderstandWindow/Btn_Save");
        Assert.True(Play.RunUntil(() => Play.Find("UnderstandWindow/Lbl_EmptyPro").activeSelf && !UIEffectControl.Instance.GetShade()), "not kept");
        Assert.Equal(rolled, Play.Find("UnderstandWindow/Lbl_CurrentPro").GetComponent<UILabel>().text);
        Assert.Equal(rolled, RefLanguage.GetLang(card.breakInfos[0].proName));
        Play.Click("UnderstandWindow/Btn_Close");
        Play.Click("CardDetailWindow/Btn_Close");
        Assert.Empty(Play.TakeErrors());
    }

    // A rune slot of the hero opens the bag's rune, which the card puts on through the server; the
    // slot then opens on the rune worn.
    [Fact]
    public void ARuneOfTheBagIsPutOnACard()
    {
        Play.LoginToCity();
        core.CardInfo.data card = Play.Server.cardWorld.Cards(1001).Find(x => x.sId == 6);
        CardDetailWindow detail = BaseWindowWrapper<CardDetailWindow>.instance;
        int runes = Play.Server.cardWorld.runes[1001][3001];
        Assert.True(Play.RunUntil(() => Singleton<ItemMgr>.Instance.GetRuneCount(3001) == runes), "the bag's runes are not known");
        Play.Click("MainWindow/Tge_Function/PanelVertical/Function/Btn_Hero");
        for (int i = 0; i < 10 && detail.currentCard.sId != 6; i++)
        {
            Play.Click("CardDetailWindow/Btn_Right");
        }
        Play.Click("CardDetailWindow/Rune/Rune_2");
        Play.Click("RuneItemWindow/Container_RuneDetial/Btn_Equip");
        Assert.True(Play.RunUntil(() => !Play.Find("RuneItemWindow").activeSelf), "not put on");
        Assert.Equal(3001, card.rune_2);
        Assert.Equal(3001, detail.currentCard.data.rune_2);
        Assert.Equal(runes - 1, Singleton<ItemMgr>.Instance.GetRuneCount(3001));
        Play.Click("CardDetailWindow/Rune/Rune_2");
        Assert.True(Play.Find("RuneItemWindow/Container_RuneDetial/Btn_Sure").activeSelf);
        Play.Click("RuneItemWindow/Container_RuneDetial/Btn_Sure");
        Assert.True(Play.RunUntil(() => !Play.Find("RuneItemWindow").activeSelf, 2), "the rune stays shown");
        Play.Click("CardDetailWindow/Btn_Close");
        Assert.Empty(Play.TakeErrors());
    }

    // Training a guardian past its level's experience levels it up on the server, and the level-up
    // window shows once the experience bar has run.
    [Fact]
    public void AGuardianTrainedPastItsLevelShowsTheLevelUp()
    {
        OpenGuardianWindow();
        Play.Click("GuardianWindow/Tge_Guardian");
        Play.Click("GuardianWindow/Tge_Guardian");
        GuardianInfo guardian = PluginSingleton<GuardianMgr>.Instance.curGuardianInfo;
        int level = guardian.data.level;
        for (int i = 0; i < 3 && guardian.data.level == level; i++)
        {
            int exp = guardian.exp;
            Play.Click("GuardianWindow/Module_Guardian/Train/Btn_Expert");
            Assert.True(Play.RunUntil(() => (guardian = PluginSingleton<GuardianMgr>.Instance.curGuardianInfo).exp != exp || guardian.data.level != level), "not trained");
        }
        Assert.True(Play.RunUntil(() => Play.Find("UpgradeGuardianUpWindow") != null && Play.Find("UpgradeGuardianUpWindow").activeSelf, 5), "no level-up shown");
        Assert.Equal(level + 1, Play.Server.cardWorld.Guardians(1001).Find(x => x.sid == guardian.data.sid).level);
        BaseWindowWrapper<UpgradeGuardianUpWindow>.instance.DoClose();
        Play.Click("GuardianWindow/Btn_Close");
        Assert.Empty(Play.TakeErrors());
    }
}
