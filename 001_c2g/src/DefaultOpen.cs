/// <summary>
/// Opens the main screens, each with the resource bar over a record of the screen it replaces.
/// OpenXxxWindow opens the window of class XxxWindow; those with an entry of their own go
/// through it.
/// </summary>
public static partial class DefaultOpen
{
    /// <summary>
    /// Opens the window of that class name with the resource bar; nothing when no such window
    /// exists.
    /// </summary>
    public static void Open(string _name)
    {
        BaseWindow window = WindowManager.Instance.GetWindow(_name);
        if (window != null)
        {
            WindowManager.Instance.OpenAndRecordAllOpen(window, PlayerResourceBarWindow.instance);
        }
    }

    public static void OpenMainWindow() { Open("MainWindow"); }

    public static void OpenRechargeWindow() { Open("ShopBuyCrystalWindow"); }

    public static void OpenFirstBuyWindow() { Open("FirstBuyWindow"); }

    public static void OpenBuyGoldWindow() { Open("BuyGoldWindow"); }

    public static void OpenChatWindow() { Open("ChatWindow"); }

    public static void OpenChatWindow(core.ProtoEnum.ChatType _type, string _name) { Open("ChatWindow"); }

    public static void OpenBagWindow() { Open("BagWindow"); }

    public static void OpenTaskWindow() { Open("TaskWindow"); }

    public static void OpenRecyleWindow() { Open("RecyleWindow"); }

    public static void OpenGuildWindow() { Open("GuildWindow"); }

    public static void OpenGuildDonateWindow(GuildBuildingType _type) { BaseWindowWrapper<GuildDonateWindow>.instance.OpenBuilding(_type); }

    public static void OpenGuildDungeonWindow() { Open("GuildDungeonWindow"); }

    public static void OpenGuildWarWindow() { Open("GuildWarWindow"); }

    public static void OpenGuardianWindow() { Open("GuardianWindow"); }

    public static void OpenSpecialDivination() { Open("SpecialDivinationWindow"); }

    public static void OpenSpecialDivinationElement() { Open("SpecialDivinationElementWindow"); }

    public static void OpenActivityWindow() { Open("ActivityWindow"); }

    public static void OpenActivityTDWindow() { Open("TDInfoJpWindow"); }

    public static void OpenActivityTowerWindow() { OpenClimbTowerWindow(); }

    public static void OpenRiskLevelWindow() { Open("RiskLevelWindow"); }

    public static void OpenBossLevelWindow() { Open("BossLevelWindow"); }

    public static void OpenChallengeWindow() { Open("ChallengeWindow"); }

    public static void OpenTrialWindow() { Open("TrialWindow"); }

    public static void OpenWorldBossWindow() { Open("WorldBossWindow"); }

    public static void OpenElementLevel() { Singleton<ElementLevelMgr>.Instance.Send_C0560_QueryElemLevelInfo(true); }

    public static void OpenClimbTowerWindow() { Open("ClimbTowerInforWindow"); }

    public static void OpenEndlessPrepareWindow() { Open("ClimbTowerPrepareWindow"); }

    public static void OpenSkyArenaWindow() { Open("SkyArenaWindow"); }

    public static void OpenPvpWindow() { Open("PvpWindow"); }

    public static void OpenArenaSelectWindow() { Open("ArenaSelectWindow"); }

    public static void OpenLadderArenaWindow() { Open("TeamArenaWindow"); }

    // The championship opens over the screen it is called from, as a dialog.
    public static void OpenChampionshipWindow() { ChampionshipWindow.Open(); }

    public static void OpenRichRiskWindow() { Open("RichRiskWindow"); }

    public static void OpenMazeRewardWindow() { Open("SearchLevelRewardWindow"); }

    public static void OnOpenActivities() { Open("ActivityWindow"); }
}
