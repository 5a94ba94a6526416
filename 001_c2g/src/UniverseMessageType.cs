/// <summary>
/// Universe message kinds with explicit values from 0 to 6.
/// </summary>
public enum UniverseMessageType
{
	None = 0,
	webGmAnnouncement = 1,
	WorldBossBroadMsgForKillBOSS = 2,
	Get7StarCard = 3,						//获得7星宝贝
	GetFight1st = 4,						//获取战斗力榜第一
	GetItem = 5,							//获得道具
	Awaken7StarCard = 6,
}
