/*
 * Window for investing gold or crystal in an arena opponent. OpenWindow stores the opponent, and
 * on open Refresh fills the rank, power and player card. It also gives each of two slider proxies
 * the matching vote info from HonorArenaMgr. A proxy turns its slider position into a cost snapped
 * to the vote's ratio and sends the investment request. The window's packet handler, live between
 * OnPreOpen and OnPreClose, shows a success message and closes when the server reports success.
 */
using UnityEngine;
using c2g;

public class HonorVoteWindow : BaseWindowWrapper<HonorVoteWindow>
{

    private UILabel lblRank;
    private UILabel lblBattleScore;
    private UIButton btnClose;
    private UIButton btnHelp;
    private HonorVoteSliderProxy goldProxy;
    private HonorVoteSliderProxy crystalProxy;
    /// <summary>
    /// Set by OpenWindow before DoOpen; Refresh and the player-card click read it.
    /// </summary>
    private ArenaOpponentInfo info;
    private UIPlayerGroup playerGroup = new UIPlayerGroup();

    protected override void OnInitUIControlLogic()
    {
        playerGroup.InitGroup(uiPrefab.GetChildControl<Transform>("Vote/Prefab_PlayerGroup").gameObject);
        lblRank = uiPrefab.GetChildControl<UILabel>("Vote/Lbl_Ranking");
        lblBattleScore = uiPrefab.GetChildControl<UILabel>("Vote/Lbl_BattleForce");
        btnClose = uiPrefab.GetChildControl<UIButton>("Btn_Close");
        btnHelp = uiPrefab.GetChildControl<UIButton>("Btn_Rule");
        // The two proxies share one layout, one per currency container, and differ only by the
        // vote info given to them.
        goldProxy = new HonorVoteSliderProxy(uiPrefab.GetChildControl<Transform>("Container_Gold").gameObject);
        crystalProxy = new HonorVoteSliderProxy(uiPrefab.GetChildControl<Transform>("Container_Crystal").gameObject);

        EventDelegate.Set(btnClose.onClick, DoClose);
        EventDelegate.Set(btnHelp.onClick, OnHelpClick);
    }
    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 5, GloryArenaInvest, false);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 5, GloryArenaInvest);
    }

    protected override void OnOpen()
    {
        base.OnOpen();
        Refresh();
    }

    public void OpenWindow(ArenaOpponentInfo _info)
    {
        info = _info;
        DoOpen();
    }

    void Refresh()
    {
        lblRank.text = RefLanguage.GetLang("$Win_Activity_FristLevel_Rank2") + info.ranking.ToString();
        playerGroup.SetGroupValue(info);
        playerGroup.groupButton.onClick.Clear();
        EventDelegate.Set(playerGroup.groupButton.onClick, OnPlayerClick);
        lblBattleScore.text = RefLanguage.GetLang("$Win_TeamInfo_Power") + info.fightPower.ToString();

        // Re-supplying vote info on every open resets both sliders and costs to zero.
        goldProxy.SetData(Singleton<HonorArenaMgr>.Instance.GoldVoteInfo, info);
        crystalProxy.SetData(Singleton<HonorArenaMgr>.Instance.CrystalVoteInfo, info);
    }

    void OnHelpClick()
    {
        BaseWindowWrapper<RuleWindow>.instance.OpenWindow(RuleType.HonorArenaInvest);
    }
    void OnPlayerClick()
    {
        BaseWindowWrapper<CheckOtherTeamWindow>.instance.OpenAssignTeam(info, TeamType.GloryDefense);
    }

    void GloryArenaInvest(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_GloryArenaInvest.data data = _msg.GetPacketData<c2g.S_GloryArenaInvest.data>();
        // Only a success result closes the window; any other result leaves it open with no message
        // from here.
        if(data.result == core.ProtoEnum.GloryResult.Glory_Success)
        {
            GameMessage.ShowMessage("HonorVoteSuccess");
            DoClose();
        }
    }
}

public class HonorVoteSliderProxy
{
    UILabel lblMaxCost;
    UILabel lblCurCost;
    UILabel lblRewardGet;
    UIButton btnVote;
    UISlider slider;

    HonorArenaVoteInfo voteInfo;
    ArenaOpponentInfo playerInfo;
    /// <summary>
    /// Recomputed on every slider change and sent as the amount on vote; reset to 0 by SetData.
    /// </summary>
    int curCost;

    public HonorVoteSliderProxy(GameObject go)
    {
        lblMaxCost = go.GetChildControl<UILabel>("Slider_Num/Lbl_Max");
        lblCurCost = go.GetChildControl<UILabel>("Hope/Lbl_Vote");
        lblRewardGet = go.GetChildControl<UILabel>("Hope/Lbl_Hope");
        btnVote = go.GetChildControl<UIButton>("Btn_Vote");
        slider = go.GetChildControl<UISlider>("Slider_Num");

        EventDelegate.Set(slider.onChange, OnSliderChange);
        EventDelegate.Set(btnVote.onClick, OnVoteClick);
    }


    /// <summary>
    /// 刷新UI
    /// </summary>
    /// <param name="_voteInfo">投票类型（金币类还是水晶）</param>
    /// <param name="_playerInfo">要投的玩家信息</param>
    public void SetData(HonorArenaVoteInfo _voteInfo, ArenaOpponentInfo _playerInfo)
    {
        // Starts each use at zero cost, with the reward label reading "0 ~" the vote's maximum
        // reward.
        voteInfo = _voteInfo;
        playerInfo = _playerInfo;

        lblMaxCost.text = voteInfo.maxCost.ToString();
        lblCurCost.text = "0";
        lblRewardGet.text =  "0 ~ " + voteInfo.rewardGetMax;
        slider.value = 0;
        curCost = 0;
    }

    void OnSliderChange()
    {
        // Does nothing until SetData has supplied vote info.
        if (voteInfo == null) return;
        // Cost is truncated down to a whole multiple of ratio. For example, a value of 0.37 with
        // maxCost 1000 and ratio 100 gives 3.7, truncated to 3, so the cost is 300.
        curCost = Mathf.RoundToInt( (int)(slider.value * voteInfo.maxCost / voteInfo.ratio) * voteInfo.ratio);

        bool enough = true;
        if (voteInfo.isGold)
        {
            enough = curCost <= Singleton<PlayerInforMgr>.Instance.playerInfo.money;         
        }
        else
        {
            enough = curCost <= Singleton<PlayerInforMgr>.Instance.playerInfo.crystal;       
        }

        // Too little currency only turns the number red; it does not disable voting, since the
        // balance is checked again on click.
        lblCurCost.text = (!enough ? PluginSingleton<GeneralDefine>.Instance.RedColor : PluginSingleton<GeneralDefine>.Instance.WhiteColor) + curCost;

        // Voting is enabled for any non-zero cost.
        btnVote.isEnabled = curCost != 0;
    }

    void OnVoteClick()
    {
        PrizeType prizeType = PrizeType.Gold;
        if (voteInfo.isGold)
        {
            prizeType = PrizeType.Gold;
        }
        else 
        {
            prizeType = PrizeType.Crystal;
        }
        // The opponent is recorded on HonorArenaMgr and the request is sent only when the currency
        // check for this cost passes. Non-gold votes are sent as HonorMoney.
        if(Singleton<PlayerInforMgr>.Instance.CheckCurrency(prizeType, curCost,true))
        {
            Singleton<HonorArenaMgr>.Instance.tryInvestPlayerInfo = playerInfo;
            Singleton<HonorArenaMgr>.Instance.SendGloryArenaInvest(playerInfo.cid, !voteInfo.isGold ? CurrencyType.HonorMoney : CurrencyType.Gold, curCost);
        }
    }
}
