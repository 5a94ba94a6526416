/*
 * Builds a tooltip object once under the window manager and refills it on each show. ShowTeamTips
 * writes the name, level, guild, team power and up to seven portraits, battle cards first and then
 * reserves. It places the tip beside the given widget and shows it. HideToolTips only deactivates
 * the object, so the same one is reused.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The tip shown while another player's portrait is pressed: name, level, guild, the team's power
/// and the portraits of its battle and reserve cards.
/// </summary>
public class TeamToolTips : Singleton<TeamToolTips>
{
    GameObject tipsObject;
    UILabelEx lblName;
    UILabelEx lblLevel;
    UILabelEx lblGuild;
    UILabelEx lblPower;
    /// <summary>
    /// Seven portrait slots, matched to Spt_Portrait1 to Spt_Portrait7.
    /// </summary>
    UISprite[] portraits = new UISprite[7];

    void LoadTips()
    {
        // Loaded only once; later calls keep the existing object and control references.
        if (tipsObject != null)
        {
            return;
        }
        tipsObject = NGUITools.AddChild(WindowManager.Instance.gameObject, Singleton<LocalAssetMgr>.Instance.Load_UIAsset<GameObject>("TeamTips.prefab"));
        tipsObject.name = GetType().Name;
        lblName = tipsObject.GetChildControl<UILabelEx>("Lbl_Name");
        lblLevel = tipsObject.GetChildControl<UILabelEx>("Lbl_Level");
        lblGuild = tipsObject.GetChildControl<UILabelEx>("Lbl_Guild");
        lblPower = tipsObject.GetChildControl<UILabelEx>("Lbl_Power");
        for (int i = 0; i < portraits.Length; ++i)
        {
            portraits[i] = tipsObject.GetChildControl<UISprite>("Grid_Team/Spt_Portrait" + (i + 1));
        }
    }

    public void ShowTeamTips(GameObject _parent, UIWidget.Pivot _pivot, CardTeamData _team, ArenaInfo _player, bool _showPower = true)
    {
        ShowTeamTips(_parent, _pivot, _team, _player.name, _player.teamLevel.ToString(), _player.guildName, _showPower);
    }

    protected void ShowTeamTips(GameObject _parent, UIWidget.Pivot _pivot, CardTeamData _team, string _name, string _level, string _guild, bool _showPower)
    {
        LoadTips();
        lblName.text = _name;
        lblLevel.text = GameMessage.GetLang("Level") + _level;
        lblGuild.text = _guild;
        lblPower.gameObject.SetActive(_showPower);
        // The power is always written, even when its label is hidden.
        lblPower.text = _team.GetTeamPower().ToString();
        List<CardInfo> cards = new List<CardInfo>(_team.recordBattle);
        cards.AddRange(_team.recordReserve);
        for (int i = 0; i < portraits.Length; ++i)
        {
            // Battle cards fill the first slots and reserves follow. With 5 battle and 1 reserve
            // card, slots 1 to 6 show and slot 7 is hidden; cards past the seventh aren't shown.
            CardInfo card = i < cards.Count ? cards[i] : null;
            portraits[i].gameObject.SetActive(card != null);
            if (card != null)
            {
                RefIcon.SetSprite(portraits[i], card.cardData.GetIconId());
            }
        }
        ItemToolTips.PlaceBeside(tipsObject, _parent, _pivot, portraits[0]);
        tipsObject.SetActive(true);
    }

    public void HideToolTips()
    {
        if (tipsObject != null)
        {
            tipsObject.SetActive(false);
        }
    }
}
