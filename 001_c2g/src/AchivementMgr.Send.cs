/// <summary>
/// AchivementMgr's requests to the game server.
/// </summary>
public partial class AchivementMgr
{
	public void C024c_PickUpAchievePrize(long _prizeSid)
	{
		Launch.session.Send(make_C024c_PickUpAchievePrize.Make(_prizeSid));
	}
}
