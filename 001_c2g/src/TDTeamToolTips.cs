using UnityEngine;

/// <summary>
/// The team tip for a mine's defence point.
/// </summary>
public class TDTeamToolTips : TeamToolTips
{
    public void ShowTeamTips(GameObject _parent, UIWidget.Pivot _pivot, TDDefenceTeam _team)
    {
        if (_team == null || _team.team == null)
        {
            return;
        }
        ShowTeamTips(_parent, _pivot, _team.team, _team.ownerName, _team.owenerTeamLvl.ToString(), string.Empty, true);
    }
}
