using UnityEngine;

/// <summary>
/// The team tip for a guild war garrison.
/// </summary>
public class GuildWarTeamTips : TeamToolTips
{
    public void ShowTeamTips(GameObject _parent, UIWidget.Pivot _pivot, CardTeamData _team, ArenaOpponentInfo _defender, bool _showPower = true)
    {
        ShowTeamTips(_parent, _pivot, _team, _defender.name, _defender.teamLevel.ToString(), _defender.guildName, _showPower);
    }
}
