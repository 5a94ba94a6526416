/// <summary>
/// The anniversary event: its team is set on the server with the full cards, equipment and
/// guardians.
/// </summary>
public class ThirdAnniversaryMgr : Singleton<ThirdAnniversaryMgr>
{
	public void Init()
	{
	}

	public void Clear()
	{
	}

	public void QueryThirdAnniversarySettingTeam(core.ThirdAnniversary.team _team)
	{
		Launch.session.Send(make_C2302_ThirdAnniversarySettingTeam.Make(_team));
	}
}
