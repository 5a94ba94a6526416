/// <summary>
/// A team that holds one defence point of a mine, filled from core.TDDefenceTeam.data. ownerCid 0
/// is an empty point.
/// </summary>
public class TDDefenceTeam
{
    public int ownerCid;
    public string ownerName = string.Empty;
    public int owenerTeamLvl;
    public int position;
    public CardTeamData team;

    public void SetData(core.TDDefenceTeam.data _data)
    {
        ownerCid = _data.ownerCid;
        ownerName = _data.playername;
        owenerTeamLvl = _data.teamLv;
        position = _data.position;
        // An empty point has an empty team, which the defence window fills.
        team = new CardTeamData();
        if (_data.ownerCid == 0)
        {
            return;
        }
        for (int i = 0; i < _data.cards.Count && i < team.recordBattle.Count; i++)
        {
            CardInfo card = new CardInfo();
            card.SetData(_data.cards[i]);
            team.recordBattle[i] = card;
        }
    }
}
