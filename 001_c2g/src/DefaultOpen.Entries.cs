/// <summary>
/// The openers that go through a window's own entry.
/// </summary>
public static partial class DefaultOpen
{
    public static void OpenGuildDungeonLevelWindow(int _dungeonID) { GuildLevelWindow.instance.OpenGuildLevel(_dungeonID); }

    /// <summary>
    /// The hero screen is opened through MainWindow rather than a window of its own.
    /// </summary>
    public static void OpenHeroWindow() { MainWindow.instance.OpenHeroWindowEvent(CardDetailType.Hero); }

    public static void OpenEquipWindow() { EquipWindow.instance.OpenWindow(); }

    /// <summary>
    /// Forwards to the two-argument overload with UpgradeType.Card and an sid of 0.
    /// </summary>
    public static void OpenUpgradeWindow() { OpenUpgradeWindow(UpgradeType.Card, 0); }

    public static void OpenUpgradeWindow(UpgradeType _type, long _sid) { UpgradeWindow.instance.OpenWindow(_type, _sid); }

    /// <summary>
    /// The three team openers differ only in the TeamType they pass to the same window.
    /// </summary>
    public static void OpenNormalTeamWindow() { CardTeamWindow.instance.OpenTeamWindow(TeamType.Normal); }

    public static void OpenArenaTeamWindow() { CardTeamWindow.instance.OpenTeamWindow(TeamType.Arena); }

    public static void OpenCostArenaTeamWindow() { CardTeamWindow.instance.OpenTeamWindow(TeamType.CostArena); }

    public static void OpenDivinationWindow() { DivinationWindow.instance.OpenDivinationWindow(); }

    /// <summary>
    /// Without a tab, the shop opens on MarketTab.Gold through the overload below.
    /// </summary>
    public static void OpenMarketShopWindow() { OpenMarketShopWindow(MarketTab.Gold); }

    public static void OpenMarketShopWindow(MarketTab _tab) { ShopMarketWindow.instance.OpenShopMarket(_tab); }

    public static void OpenHappySevenWindow() { HappySevenWindow.instance.OpenWindow(); }

    /// <summary>
    /// Both friend openers open FriendWindow, one on the Friends page and one on the AddFriends
    /// page.
    /// </summary>
    public static void OnGameFriendWindow() { FriendWindow.instance.OpenWindow(FriendWindow.Page.Friends); }

    public static void OpenAddFriendWindow() { FriendWindow.instance.OpenWindow(FriendWindow.Page.AddFriends); }
}
