/// <summary>
/// AchivementMgr's requests to the game server.
/// </summary>
public partial class AchivementMgr
{
	/// <summary>
	/// Asks for the achievements and the prizes waiting (2/0x49 and 2/0x4b).
	/// </summary>
	public void Send_LoadAchieves()
	{
		Launch.session.Send(LoginMgr.MakePacket(2, 0x49, new c2g.C_LoadAchieveList.data()));
		Launch.session.Send(LoginMgr.MakePacket(2, 0x4b, new c2g.C_LoadAchievePrizeList.data()));
	}

	public void C024c_PickUpAchievePrize(long _prizeSid)
	{
		Launch.session.Send(make_C024c_PickUpAchievePrize.Make(_prizeSid));
	}
}
