/// <summary>
/// Identifiers of switchable windows; every member after None is numbered implicitly in declaration
/// order. Inserting a member anywhere but at the end therefore renumbers all the members after it
/// and changes any value stored or compared as an integer.
/// </summary>
public enum ToggleWindow
{
	None = 0,	//不做为特殊页显示，以内部类型被ToggleBase使用
	Home,
	Level,
	LevelPrepare,
	ArenaPrepare,
	Divination,
	EquipBag,
	UpgradeCard,
	Shop,
	BossLevel,
	BossPrepare,
	Activity,
	Bag,
	Friend,
	ClimbTowerInforWindow,
	Mission,
	Challenge,
	TrialSelect,
	TrialPrepare,
	WorldBoss,
	SignIn,
	ChatWin,
	CardManual,
	Recyle,
	ElementSelect,
	ElementPrepare,
	SkyArenaMain,
	GuildQuery,
	MyGuild,
	SpecialDivination,
	Recharge,
	CheckOtherTeam,
	GuildLevel,
	GuildStage,
	TDInfo,
	TDMapView,
	EquipDetail,
	GuildWar,
	ElementDivination,
	STDInfo,
	ElementRank,
	ActivityTower,
	RickRisk,
	LadderArena,
	ActivityHeroStory,//活动 英雄试炼
	HonorArena,
	HonorFinalArena,
	CostArena,
	Guardian,
	Maze,
	UndergroundPalace,
	ThirdAnniversary,
	ThirdAnniversaryTower
}
