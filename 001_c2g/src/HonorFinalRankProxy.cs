/*
 * Represents one opponent row in the honor arena final list. The constructor binds widgets from
 * the given row object and wires three inputs: a challenge button, and press and release on the
 * player portrait. SetData fills the row from an ArenaOpponentInfo, stores that info for the
 * handlers, and renames the row so the parent table's name sort groups and orders it. Pressing the
 * portrait and clicking challenge both need the opponent's defense team. When it is not cached,
 * they send a query and re-run themselves once through a one-shot callback on the reply.
 */
using UnityEngine;

public class HonorFinalRankProxy : UIGroup
{
    private UILabel lblRank;
    private UISprite sptRank;

    private UILabel lblBattleScore;
    private UILabel lblScore;

    private UILabel lblWinNum;
    private UILabel lblLoseNum;
    private UILabel lblDrawNum;

    private UIButtonEx btnChallenge;
    private GameObject winBgGo;
    private GameObject loseBgGo;
    private GameObject drawBgGo;

    private ArenaOpponentInfo info;
    private UIPlayerGroup playerGroup = new UIPlayerGroup();

    public HonorFinalRankProxy(GameObject _go)
    {
        parent = _go;
        lblRank = parent.GetChildControl<UILabel>("Lbl_Ranking");
        sptRank = parent.GetChildControl<UISprite>("Lbl_Ranking/Spt_Ranking");
        lblBattleScore = parent.GetChildControl<UILabel>("Spt_Info/Lbl_Power");
        lblScore = parent.GetChildControl<UILabel>("Spt_Info/Lbl_Score");
        lblWinNum = parent.GetChildControl<UILabel>("Spt_Info/Lbl_WinNum");
        lblLoseNum = parent.GetChildControl<UILabel>("Spt_Info/Lbl_LoseNum");
        lblDrawNum = parent.GetChildControl<UILabel>("Spt_Info/Lbl_DrawNum");
        btnChallenge = parent.GetChildControl<UIButtonEx>("Btn_Challenge");

        playerGroup.InitGroup(parent.GetChildControl<Transform>("Prefab_PlayerGroup").gameObject);
        winBgGo = parent.GetChildControl<Transform>("Spt_EndWin").gameObject;
        loseBgGo = parent.GetChildControl<Transform>("Spt_EndLose").gameObject;
        drawBgGo = parent.GetChildControl<Transform>("Spt_EndDraw").gameObject;
        EventDelegate.Set(btnChallenge.onClick, OnChallengeClick);
        // Press shows the opponent team tooltip and release hides it. This is why SetData clears
        // the portrait's onClick.
        EventDelegate.Add(playerGroup.groupButton.onPress, ViewOpponentTeam);
        EventDelegate.Add(playerGroup.groupButton.onRelease, HideTeamTips);
    }

    public void SetData(ArenaOpponentInfo _info)
    {
        Show(true);
        info = _info;
        // Ranks 1 to 3 use a rank icon indexed by the ranking and show no text. Higher ranks show
        // text, and the sprite is given a background and then hidden.
        lblRank.text = info.ranking > 3 ? GeneralDefine.GetRankString(info.ranking) : string.Empty;
        RefIcon.SetSprite(sptRank, info.ranking > 3 ? "ArenaRankBg" : ArenaMgr.ArenaRankIcon[info.ranking]);
        sptRank.gameObject.SetActive(info.ranking <= 3);
        int battlePower = info.fightPower;
        lblBattleScore.text = RefLanguage.GetLang("$Win_TeamInfo_Power") + battlePower;
        playerGroup.SetGroupValue(info);
        playerGroup.groupButton.onClick.Clear();

        lblWinNum.text = _info.winTime.ToString();
        lblLoseNum.text = _info.loseTime.ToString();
        lblDrawNum.text = _info.drawTime.ToString();
        lblScore.text = string.Format(RefLanguage.GetLang("HonorArenaScore"),
            _info.winTime * PluginSingleton<GeneralDefine>.Instance.GloryArena_FinalWinScore 
            + _info.drawTime * PluginSingleton<GeneralDefine>.Instance.GloryArena_FinalDrawScore 
            + _info.loseTime * PluginSingleton<GeneralDefine>.Instance.GloryArena_FinalLoseScore);

        winBgGo.SetActive(false);
        loseBgGo.SetActive(false);
        drawBgGo.SetActive(false);
        // All result backgrounds are cleared first, so a reused row never keeps an old result.
        if (!_info.isFightToday)
        {
            // Rows not fought today are named 100000+rank, and fought rows are named 200000+rank.
            // For ranks below 100000 every name has six digits, so the alphabetic sort lists
            // unfought rows first, each group in rank order.
            parent.name = (100000 + info.ranking).ToString();
            return;
        }
        // Result 0 shows the win background, 1 the loss background and 2 the draw background. Any
        // other value shows none.
        switch(_info.lastFightResult)
        {
            case 0:
                winBgGo.SetActive(true);
                break;
            case 1:
                loseBgGo.SetActive(true);
                break;
            case 2:
                drawBgGo.SetActive(true);
                break;
        }
        parent.name = (200000 + info.ranking).ToString();
    }

    private void ViewOpponentTeam()
    {
        // Needs both the cached defense team and the arena info before it can show the tooltip.
        CardTeamData _team = Singleton<OtherPlayerMgr>.Instance.GetCardTeamData(info.cid, TeamType.GloryDefense, true);
        ArenaInfo arenaInfo = Singleton<OtherPlayerMgr>.Instance.GetArenaInfo(info.cid);
        if (null != _team && null != arenaInfo)
        {
            Singleton<TeamToolTips>.Instance.ShowTeamTips(playerGroup.parent, UIWidget.Pivot.Top, _team, arenaInfo);
        }
        else
        {
            Singleton<OtherPlayerMgr>.Instance.Send_QueryOtherPlayerInfo(info.cid, TeamType.GloryDefense);
            // One-shot retry: once the query reply fires GetPlayerInfoCall, this method runs again
            // with the data cached.
            EventDelegate.Add(Singleton<OtherPlayerMgr>.Instance.GetPlayerInfoCall, ViewOpponentTeam, true);
        }
    }
    private void HideTeamTips()
    {
        Singleton<TeamToolTips>.Instance.HideToolTips();
        // Removing the pending retry means a release before the reply arrives cancels the tooltip
        // instead of showing it late.
        EventDelegate.Remove(Singleton<OtherPlayerMgr>.Instance.GetPlayerInfoCall, ViewOpponentTeam);
    }
    public void Show(bool isShow)
    {
        parent.gameObject.SetActive(isShow);
    }
    private void OnChallengeClick()
    {
        TryOpenTeamWindow();
    }

    /// <summary>
    /// Unlike ViewOpponentTeam, this needs only the opponent's defense team and opens the attack
    /// team window against it.
    /// </summary>
    private void TryOpenTeamWindow()
    {
        CardTeamData _team = Singleton<OtherPlayerMgr>.Instance.GetCardTeamData(info.cid, TeamType.GloryDefense, true);
        if (null != _team)
        {
            BaseWindowWrapper<CardTeamWindow>.instance.OpenTeamWindow(TeamType.GloryAttack, _team, info);
        }
        else
        {
            Singleton<OtherPlayerMgr>.Instance.Send_QueryOtherPlayerInfo(info.cid, TeamType.GloryDefense);
            // Uses the same one-shot retry as ViewOpponentTeam, but nothing removes this one, so
            // the team window opens whenever the reply arrives.
            EventDelegate.Add(Singleton<OtherPlayerMgr>.Instance.GetPlayerInfoCall, TryOpenTeamWindow, true);
        }
    }
}
