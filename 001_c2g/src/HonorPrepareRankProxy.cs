/*
 * Drives one opponent row of the honor arena challenge list. The constructor binds the row's
 * controls and events, and SetData fills the row from an ArenaOpponentInfo and decides which
 * buttons it shows. The challenge button opens a buy-fights prompt when no fights remain;
 * otherwise it opens the team window against the opponent's defense team, fetching that team first
 * if needed. Pressing the player group shows the opponent's team tooltip and releasing it hides
 * the tooltip. Both fetch paths add a one-shot callback on OtherPlayerMgr.GetPlayerInfoCall that
 * runs the same method again when the data arrives.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 荣誉竞技场挑战列表单元
/// </summary>
public class HonorPrepareRankProxy : UIGroup
{
    UILabel lblRank;//策：此处用来显示名次
    UISprite sptRank;
    UILabel lblBattleScore;
    UIButtonEx btnChallenge;
    UIButton btnExchange;

    UIPlayerGroup playerGroup = new UIPlayerGroup();

    /// <summary>
    /// SetData sets this field; RefreshBattlePower and the click handlers read it, so SetData must
    /// run first.
    /// </summary>
    ArenaOpponentInfo info;
    public HonorPrepareRankProxy(GameObject _go)
    {
        this.parent = _go;
        lblRank = parent.GetChildControl<UILabel>("Lbl_Ranking");
        sptRank = parent.GetChildControl<UISprite>("Lbl_Ranking/Spt_Ranking");
        lblBattleScore = parent.GetChildControl<UILabel>("Lbl_Power");
        btnChallenge = parent.GetChildControl<UIButtonEx>("Btn_Challenge");
        btnExchange = parent.GetChildControl<UIButton>("Btn_Exchange");
        playerGroup.InitGroup(parent.GetChildControl<Transform>("Prefab_PlayerGroup").gameObject);
        EventDelegate.Set(btnChallenge.onClick, OnChallengeClick);
        EventDelegate.Set(btnExchange.onClick, OnExchangeClick);
        // Press and release are added rather than set, and they drive the tooltip while the finger
        // or button is held.
        EventDelegate.Add(playerGroup.groupButton.onPress, ViewOpponentTeam);
        EventDelegate.Add(playerGroup.groupButton.onRelease, HideTeamTips);
    }

    public void SetData(ArenaOpponentInfo _info, bool _enableChallenge)
    {
        Show(true);
        info = _info;
        // Rankings 1 to 3 show only the ArenaRankIcon entry for that ranking with no text;
        // rankings above 3 show the rank text over "ArenaRankBg".
        lblRank.text = info.ranking > 3 ? GeneralDefine.GetRankString(info.ranking) : string.Empty;
        RefIcon.SetSprite(sptRank, info.ranking > 3 ? "ArenaRankBg" : ArenaMgr.ArenaRankIcon[info.ranking]);
        RefreshBattlePower();
        bool IsSChallenge = true;
        // Opponents at or above GloryArena_FightLimitStart can be challenged only if their ranking
        // is greater than the own rank minus GloryArena_FightRankLimit. Example: with an own rank
        // of 20 and a limit of 10, an opponent ranked 11 can be challenged but one ranked 10
        // cannot.
        if (info.ranking <= PluginSingleton<GeneralDefine>.Instance.GloryArena_FightLimitStart)
        {
            IsSChallenge = (HonorArenaMgr.Instance.arenaPlayerInfo.rank - PluginSingleton<GeneralDefine>.Instance.GloryArena_FightRankLimit) < info.ranking;
        }
        else
        {
            IsSChallenge = true;
        }
        // The player's own row hides the challenge button and shows the exchange button in its
        // place.
        btnChallenge.gameObject.SetActive(IsSChallenge && !info.isSelf);
        btnExchange.gameObject.SetActive(info.isSelf);
        playerGroup.SetGroupValue(info);
        // Clicking the player group does nothing; only press and release, which show the tooltip,
        // are bound to it.
        playerGroup.groupButton.onClick.Clear();


        // The name is used for the table's alphabetic sort: ranking 7 becomes "100007".
        this.parent.name = (100000 + info.ranking).ToString();
        SetChallengeState(_enableChallenge);
    }

    /// <summary>
    /// 刷新战斗力
    /// </summary>
    public void RefreshBattlePower()
    {
        // The own row shows the local defense team's current power, and other rows show the
        // fightPower from the opponent info.
        int battlePower = !info.isSelf ? info.fightPower : CardTeamMgr.Instance.honorDefenseTeam.GetTeamPower();
        lblBattleScore.text = battlePower.ToString();
    }

    public void SetChallengeState(bool enable)
    {
        // This only enables or disables the button; SetData alone decides whether it is visible.
        btnChallenge.isEnabled = enable;
    }
    void ViewOpponentTeam()
    {
        // The tooltip is shown only if both the team and the arena info are cached. Otherwise a
        // query is sent and this method runs once more when GetPlayerInfoCall fires.
        CardTeamData team = OtherPlayerMgr.Instance.GetCardTeamData(info.cid, TeamType.GloryDefense, true);
        ArenaInfo player = OtherPlayerMgr.Instance.GetArenaInfo(info.cid);

        if (team != null && player != null)
        {
            TeamToolTips.Instance.ShowTeamTips(playerGroup.parent, UIWidget.Pivot.Top, team, player, false);
        }
        else
        {
            OtherPlayerMgr.Instance.Send_QueryOtherPlayerInfo(info.cid, TeamType.GloryDefense);
            EventDelegate.Add(OtherPlayerMgr.Instance.GetPlayerInfoCall, ViewOpponentTeam, true);
        }
    }

    void HideTeamTips()
    {
        TeamToolTips.Instance.HideToolTips();
        // The pending one-shot callback is removed so that a reply arriving after release does not
        // show the tooltip.
        EventDelegate.Remove(OtherPlayerMgr.Instance.GetPlayerInfoCall, ViewOpponentTeam);
    }

    public void Show(bool isShow)
    {
        this.parent.gameObject.SetActive(isShow);
    }

    void OnChallengeClick()
    {
        // With no fights left, buying is refused during the intense period, which uses the same
        // switchtime check as the window. Otherwise, the price row is chosen by buyFightTimes, and
        // the purchase is sent only if there are enough crystals.
        if (HonorArenaMgr.Instance.arenaPlayerInfo.fightTimes == 0)
        {
            bool IsIntensePeriod = HonorArenaMgr.Instance.arenaInfo.switchtime - PluginSingleton<GeneralDefine>.Instance.GloryArenaIntenseTime < 0;
            if (IsIntensePeriod)
            {
                GameMessage.ShowMessage("World_FightInIntense");
                return;
            }
            int curBuyTime = HonorArenaMgr.Instance.arenaPlayerInfo.buyFightTimes;//购买次数
            int price = RefCrystalPrice.GetRefCrystalPrice(curBuyTime).BuyGloryArenaFight;
            BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(string.Format(RefLanguage.GetLang("HonorFightTimeBuyTip"), price, PluginSingleton<GeneralDefine>.Instance.GloryArena_BuyFightTimes), () =>
            {
                if (ItemMgr.CheckItemCount(PrizeType.Crystal, price))
                {
                    HonorArenaMgr.Instance.SendBuyGloryArenaFightTimes();
                }
            }, () => { }, false);
            return;
        }
        // Fights remain, so the row goes straight on to the team window.
        TryOpenTeamWindow();
    }


    void TryOpenTeamWindow()
    {
        CardTeamData team = OtherPlayerMgr.Instance.GetCardTeamData(info.cid, TeamType.GloryDefense, true);
        if (team != null)
        {
            BaseWindowWrapper<CardTeamWindow>.instance.OpenTeamWindow(TeamType.GloryAttack, team, info);
        }
        else
        {
            OtherPlayerMgr.Instance.Send_QueryOtherPlayerInfo(info.cid, TeamType.GloryDefense);
            // The one-shot callback runs this method once after the reply, so the team window
            // opens when the data arrives.
            EventDelegate.Add(OtherPlayerMgr.Instance.GetPlayerInfoCall, TryOpenTeamWindow, true);
        }
    }

    void OnExchangeClick()
    {
        // The own row opens the player's own defense team for editing.
        BaseWindowWrapper<CardTeamWindow>.instance.OpenTeamWindow(TeamType.GloryDefense);
    }
}
