/// <summary>
/// ActivityMgr's requests for the fight power and team level competitions' rank lists.
/// </summary>
public partial class ActivityMgr
{
	public void Send_OpenPowerCompetitionUI()
	{
		Launch.session.Send(make_C1073_FightPowerCompeteInfo.Make());
	}

	public void Send_OpenLvCompetitionUI()
	{
		Launch.session.Send(make_C1063_LevelCompeteInfo.Make());
	}
}
