/// <summary>
/// Eleven notification kinds, numbered from Shop_Refresh 0 through LoadGame_Push 10.
/// </summary>
public enum NotificationType
{
	Shop_Refresh,
	Get_Activity,
	Activity_Reach_Max,
	Boss_Friend_Invitation,
	Whisper,
	Arena_Attacked,
	World_Boss,
	Offline_Recharge,
	Offline_Level30,
	Offline_VIP5,
	LoadGame_Push
}
