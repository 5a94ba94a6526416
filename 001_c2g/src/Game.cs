/// <summary>
/// Starts and clears the game's managers: Launch calls Init once the tables are loaded and Clear
/// when the game ends. ClientVersionMgr is started earlier, by EngineLaunch. PlayerInforMgr comes
/// before the managers that read the player on the same messages (the team level change).
/// </summary>
public class Game : Singleton<Game>
{
    public void Init()
    {
        Singleton<AccountMgr>.Instance.Init();
        Singleton<LoginMgr>.Instance.Init();
        Singleton<PlayerInforMgr>.Instance.Init();
        Singleton<ServerConstMgr>.Instance.Init();
        PluginSingleton<UnlockFounctionMgr>.Instance.Init();
        Singleton<GameSettingMgr>.Instance.Init();
        Singleton<CardListMgr>.Instance.Init();
        Singleton<CardTeamMgr>.Instance.Init();
        Singleton<ItemMgr>.Instance.Init();
        PluginSingleton<GuardianMgr>.Instance.Init();
        Singleton<FriendMgr>.Instance.Init();
        Singleton<FriendMercenaryMgr>.Instance.Init();
        Singleton<MailMgr>.Instance.Init();
        Singleton<ChatMgr>.Instance.Init();
        PluginSingleton<TaskMgr>.Instance.Init();
        PluginSingleton<AchivementMgr>.Instance.Init();
        Singleton<GameGuideMgr>.Instance.Init();
        PluginSingleton<ActivityMgr>.Instance.Init();
        Singleton<ActivityTDMgr>.Instance.Init();
        Singleton<OnlineRewardMgr>.Instance.Init();
        Singleton<LevelMgr>.Instance.Init();
        Singleton<BossLevelMgr>.Instance.Init();
        Singleton<EndlessLevelMgr>.Instance.Init();
        Singleton<ElementLevelMgr>.Instance.Init();
        Singleton<HeroStoryLevelMgr>.Instance.Init();
        Singleton<ChallengeMgr>.Instance.Init();
        Singleton<ChampionshipMgr>.Instance.Init();
        Singleton<CostArenaMgr>.Instance.Init();
        Singleton<HonorArenaMgr>.Instance.Init();
        PluginSingleton<LadderArenaMgr>.Instance.Init();
        PluginSingleton<RankDataMgr>.Instance.Init();
        Singleton<GuildMgr>.Instance.Init();
        Singleton<WorldBossMgr>.Instance.Init();
        Singleton<LotteryMgr>.Instance.Init();
        Singleton<ShopMarketMgr>.Instance.Init();
        Singleton<ShopBuyCrystalMgr>.Instance.Init();
        Singleton<KrLimitBagMgr>.Instance.Init();
        Singleton<ThirdAnniversaryMgr>.Instance.Init();
        PluginSingleton<ThreeMatchGemMgr>.Instance.Init();
        Singleton<DungeonCreatMgr>.Instance.Init();
        PluginSingleton<NoahPassAuditionMgr>.Instance.Init();
    }

    public void Clear()
    {
        Singleton<AccountMgr>.Instance.Clear();
        Singleton<LoginMgr>.Instance.Clear();
        Singleton<PlayerInforMgr>.Instance.Clear();
        Singleton<ServerConstMgr>.Instance.Clear();
        PluginSingleton<UnlockFounctionMgr>.Instance.Clear();
        Singleton<CardListMgr>.Instance.Clear();
        Singleton<CardTeamMgr>.Instance.Clear();
        Singleton<ItemMgr>.Instance.Clear();
        PluginSingleton<GuardianMgr>.Instance.Clear();
        Singleton<FriendMgr>.Instance.Clear();
        Singleton<FriendMercenaryMgr>.Instance.Clear();
        Singleton<MailMgr>.Instance.Clear();
        Singleton<ChatMgr>.Instance.Clear();
        PluginSingleton<TaskMgr>.Instance.Clear();
        PluginSingleton<AchivementMgr>.Instance.Clear();
        Singleton<GameGuideMgr>.Instance.Clear();
        PluginSingleton<ActivityMgr>.Instance.Clear();
        Singleton<ActivityTDMgr>.Instance.Clear();
        PluginSingleton<NoahPassAuditionMgr>.Instance.Clear();
        Singleton<OnlineRewardMgr>.Instance.Clear();
        Singleton<LevelMgr>.Instance.Clear();
        Singleton<BossLevelMgr>.Instance.Clear();
        Singleton<EndlessLevelMgr>.Instance.Clear();
        Singleton<ElementLevelMgr>.Instance.Clear();
        Singleton<HeroStoryLevelMgr>.Instance.Clear();
        Singleton<ChallengeMgr>.Instance.Clear();
        Singleton<ChampionshipMgr>.Instance.Clear();
        Singleton<CostArenaMgr>.Instance.Clear();
        Singleton<HonorArenaMgr>.Instance.Clear();
        PluginSingleton<LadderArenaMgr>.Instance.Clear();
        PluginSingleton<RankDataMgr>.Instance.Clear();
        Singleton<GuildMgr>.Instance.Clear();
        Singleton<WorldBossMgr>.Instance.Clear();
        Singleton<LotteryMgr>.Instance.Clear();
        Singleton<ShopMarketMgr>.Instance.Clear();
        Singleton<ShopBuyCrystalMgr>.Instance.Clear();
        Singleton<KrLimitBagMgr>.Instance.Clear();
        Singleton<ThirdAnniversaryMgr>.Instance.Clear();
        PluginSingleton<ThreeMatchGemMgr>.Instance.Clear();
        Singleton<DungeonCreatMgr>.Instance.Clear();
    }
}
