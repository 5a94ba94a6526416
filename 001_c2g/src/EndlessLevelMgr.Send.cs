/// <summary>
/// EndlessLevelMgr's requests to the game server.
/// </summary>
public partial class EndlessLevelMgr
{
	public void Send_QueryEndlessRankingList()
	{
		Launch.session.Send(make_C0546_QueryEndlessRankingList.Make());
	}
}
