/*
 * Fills one opponent slot on an arena screen from an ArenaOpponentInfo, then wires its challenge
 * button and its portrait press and release to start a fight or show the opponent's team tooltip.
 * SetGroupValue stores the opponent's cid in sid, and every later handler reads it, so
 * SetGroupValue must run before any click is handled. The overloads that take a TeamType route the
 * fight request and the team lookup by Arena or CostArena. The parameterless overloads use the
 * Arena path. When team data is not cached, it is requested from OtherPlayerMgr, and the view
 * retries from the reply callback.
 */
using System;
using System.Collections.Generic;
using CrystalNetClient;
using UnityEngine;

public class ArenaOpponentGroup : UIGroup
{
    public UIEventTrigger buttonPortrait;
    public UIButton buttonChallenge;
    public UISprite portrait;
    
    public UILabelEx opponentName;
    public UILabelEx opponentLevel;
    public UILabelEx arenaLevel;
    public UISprite sptArenaLevel;
    public UILabelEx teamPower;

    /// <summary>
    /// The opponent's score cut to an int; it is used for the grade lookup and is also the text
    /// shown in the teamPower label.
    /// </summary>
    private int score;
	/// <summary>
	/// Set while a typed team query is waiting for its reply, so that repeated presses do not send
	/// more queries; the reply callback clears it.
	/// </summary>
	private bool isSending = false;
	/// <summary>
	/// Starts at construction time, so a typed challenge within one second of the group being
	/// created is ignored as well.
	/// </summary>
	private DateTime lastClickTime = DateTime.Now;

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        groupButton = _parent.AddMissingComponent<UIEventTrigger>();
        // The portrait gets its own UIEventTrigger so that press and release can be handled
        // separately, to show and then hide the tooltip.
        buttonPortrait = _parent.GetChildControl<Transform>("Spt_Portrait").AddMissingComponent<UIEventTrigger>();
		portrait = buttonPortrait.GetComponentInChildrenFast<UISprite>();
        buttonChallenge = _parent.GetChildControl<UIButton>("Btn_Challenge");

        opponentName = _parent.GetChildControl<UILabelEx>("Lbl_Name");
        opponentLevel = _parent.GetChildControl<UILabelEx>("Lbl_Lv");
        arenaLevel = _parent.GetChildControl<UILabelEx>("Lbl_Grade");
        sptArenaLevel = _parent.GetChildControl<UISprite>("Lbl_Grade/Spt_Bg");

        teamPower = _parent.GetChildControl<UILabelEx>("Lbl_Valve");
    }

    public void SetGroupValue(ArenaOpponentInfo _player)
    {
        // sid is written before the null check, so an empty slot leaves sid at 0 and not the
        // previous opponent's id.
        sid = _player == null ? 0 : _player.cid;
        parent.SetActive(_player != null);
        if (_player == null)
        {
            ClearGroup();
            return;
        }
        score = (int)_player.score;
        parent.SetActive(true);
        // The grade label uses the truncated int score, while the icon lookup below passes the raw
        // score to GetArenaGrade.
        arenaLevel.text = ArenaMgr.ArenaGradeLabel[ArenaMgr.GetArenaGrade(score)];
        RefIcon.SetSprite(sptArenaLevel, ArenaMgr.ArenaGradeIcon[ArenaMgr.GetArenaGrade(_player.score)]);
        opponentName.text = _player.name;
        opponentLevel.text = _player.teamLevel.ToString();
        teamPower.text = score.ToString();
		RefIcon.SetSprite(portrait, _player.icon);

        EventDelegate.Add(buttonChallenge.onClick, OnChanllenge);
        // Holding the portrait shows the team tooltip; letting go hides it.
        EventDelegate.Add(buttonPortrait.onPress,ViewOpponentTeam);
        EventDelegate.Add(buttonPortrait.onRelease, HideTeamTips);
    }

	public void SetGroupValue(ArenaOpponentInfo _player,TeamType _type)
	{
		sid = _player == null ? 0 : _player.cid;
		parent.SetActive(_player != null);
		if (_player == null)
		{
			ClearGroup();
			return;
		}
		score = (int)_player.score;
		parent.SetActive(true);
		arenaLevel.text = ArenaMgr.ArenaGradeLabel[ArenaMgr.GetArenaGrade(score)];
		RefIcon.SetSprite(sptArenaLevel, ArenaMgr.ArenaGradeIcon[ArenaMgr.GetArenaGrade(_player.score)]);
		opponentName.text = _player.name;
		opponentLevel.text = _player.teamLevel.ToString();
		teamPower.text = score.ToString();
		RefIcon.SetSprite(portrait, _player.icon);
		
		// The lambdas capture _type, so each handler keeps the team type it was given here.
		EventDelegate.Add(buttonChallenge.onClick, () => OnChanllenge(_type));
		EventDelegate.Add(buttonPortrait.onPress,() =>  ViewOpponentTeam(_type));
		EventDelegate.Add(buttonPortrait.onRelease, () => HideTeamTips(_type));
	}

    private void OnChanllenge()
    {
        if (Singleton<ItemMgr>.Instance.CheckEquipLimit())
            return;
        Singleton<ArenaCombatMgr>.Instance.Send_BeginArenaFight(sid);
    }

	/// <summary>
	/// Debounce with a one-second window: after clicks at 0.0 s and 0.6 s, the second is dropped,
	/// while a click at 1.2 s passes and resets the window. lastClickTime is updated before the
	/// equipment and cost checks, so an attempt they reject still starts a new window.
	/// </summary>
	private void OnChanllenge(TeamType type)
	{
		DateTime now = DateTime.Now;
		if(now.Subtract(lastClickTime).TotalSeconds < 1f)
			return;
		else
			lastClickTime = now;

		if (Singleton<ItemMgr>.Instance.CheckEquipLimit())
			return;
		// A false result from costArenaTeam's cost check for this team type stops the challenge
		// before any request is sent.
		bool result = Singleton<CardTeamMgr>.Instance.costArenaTeam.CheckCostConditon (type);
		if(result == false)
			return;
		// A TeamType other than Arena or CostArena passes every check but sends nothing.
		switch(type)
		{
		case TeamType.Arena:
			Singleton<ArenaCombatMgr>.Instance.Send_BeginArenaFight(sid);
			break;
		case TeamType.CostArena:
			Singleton<ArenaCombatMgr>.Instance.Send_BeginArenacostFight(sid);
			break;
		}
	}

    protected override void ClearGroup()
    {
		base.ClearGroup();
    }


    /// <summary>
    /// Both the team data and the arena info must be cached. If either is missing, a query is sent
    /// and this method is registered as a one-shot callback on GetPlayerInfoCall, so the tooltip
    /// appears once the reply arrives.
    /// </summary>
    void ViewOpponentTeam()
    {
        CardTeamData cardTeam = Singleton<OtherPlayerMgr>.Instance.GetCardTeamData(sid,TeamType.Arena);
        ArenaInfo _arenaInfo = Singleton<OtherPlayerMgr>.Instance.GetArenaInfo(sid);
        if (cardTeam != null && _arenaInfo != null)
            Singleton<TeamToolTips>.Instance.ShowTeamTips(portrait.gameObject, UIWidget.Pivot.Top, cardTeam, _arenaInfo);
        else
        {
            Singleton<OtherPlayerMgr>.Instance.Send_QueryOtherPlayerInfo(sid,TeamType.Arena);
            EventDelegate.Add(Singleton<OtherPlayerMgr>.Instance.GetPlayerInfoCall, ViewOpponentTeam, true);
        }
    }

	void ViewOpponentTeam(TeamType type)
	{
		// Blocks a second query while the first is pending; a press during that time shows
		// nothing.
		if(isSending)
			return;
		CardTeamData cardTeam = Singleton<OtherPlayerMgr>.Instance.GetCardTeamData(sid,type);
		ArenaInfo _arenaInfo = Singleton<OtherPlayerMgr>.Instance.GetArenaInfo(sid);
		if (cardTeam != null && _arenaInfo != null)
			Singleton<TeamToolTips>.Instance.ShowTeamTips(portrait.gameObject, UIWidget.Pivot.Top, cardTeam, _arenaInfo);
		else
		{
			isSending = true;
			Singleton<OtherPlayerMgr>.Instance.Send_QueryOtherPlayerInfo(sid,type);
			// The one-shot callback clears isSending before it retries. If the data is still
			// missing after the reply, the retry sends a new query.
			EventDelegate.Add(Singleton<OtherPlayerMgr>.Instance.GetPlayerInfoCall,() => {
				isSending = false;
				ViewOpponentTeam(type);
			}, true);
		}
	}

    /// <summary>
    /// Removing ViewOpponentTeam here keeps a reply that arrives after release from showing the
    /// tooltip.
    /// </summary>
    void HideTeamTips()
	{
		Singleton<TeamToolTips>.Instance.HideToolTips();
		EventDelegate.Remove(Singleton<OtherPlayerMgr>.Instance.GetPlayerInfoCall, ViewOpponentTeam);
    }

	void HideTeamTips(TeamType type)
	{
		// Hides the tooltip when the portrait is released on the typed path.
		Singleton<TeamToolTips>.Instance.HideToolTips();
		EventDelegate.Remove(Singleton<OtherPlayerMgr>.Instance.GetPlayerInfoCall, () => ViewOpponentTeam(type));
	}
}
