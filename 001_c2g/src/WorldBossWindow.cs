/// <summary>
/// The world boss (the challenge hub's world boss button): the boss, its HP and whether its fight
/// is open, the player's fights, damage, rank and inspiring; a fight of it (WorldBossMgr.Fight), an
/// inspiring bought for crystals (more damage), its rank rewards and its rules.
/// </summary>
public class WorldBossWindow : BaseWindowWrapper<WorldBossWindow>
{
    UILabelEx lblName;
    UILabelEx lblHp;
    UILabelEx lblState;
    UILabelEx lblTimes;
    UILabelEx lblDamage;
    UILabelEx lblRank;
    UILabelEx lblInspire;

    /// <summary>
    /// The singleton is read on each use rather than kept in a field.
    /// </summary>
    WorldBossMgr Mgr { get { return Singleton<WorldBossMgr>.Instance; } }

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        lblName = uiPrefab.GetChildControl<UILabelEx>("Lbl_BossName");
        lblHp = uiPrefab.GetChildControl<UILabelEx>("Lbl_BossHp");
        lblState = uiPrefab.GetChildControl<UILabelEx>("Lbl_State");
        lblTimes = uiPrefab.GetChildControl<UILabelEx>("Lbl_Times");
        lblDamage = uiPrefab.GetChildControl<UILabelEx>("Lbl_Damage");
        lblRank = uiPrefab.GetChildControl<UILabelEx>("Lbl_Rank");
        lblInspire = uiPrefab.GetChildControl<UILabelEx>("Lbl_Inspire");
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Fight").onClick, OnFight);
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Inspire").onClick, OnInspire);
        // The lambda reads worldBossInfo at click time, so the reward window gets the boss data
        // current then, not the data present at setup.
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Reward").onClick, () => BaseWindowWrapper<WorldBossRewardWindow>.instance.OpenWnd(Mgr.worldBossInfo.worldBossData));
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Rule").onClick, BaseWindowWrapper<WroldBossRuleWindow>.Open);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        // Everything hooked here is unhooked in OnPreClose. The two must stay matched, or a
        // reopened window would refresh twice per event and a closed one would keep refreshing.
        EventDelegate.Add(Launch.OnClickReturn, OnReturn);
        BaseWindowWrapper<PlayerResourceBarWindow>.instance.SwitchWindow(ToggleWindow.WorldBoss);
        Mgr.OnWorldBossInfoChange += Refresh;
        Mgr.OnUpdateWorldBossStatus += Refresh;
        Mgr.OnUpdatePlayerWorldBossStatus += OnPlayerStatus;
        Mgr.OnWorldBossInspiring += Refresh;
        Mgr.OnGetWorldBossDamageList += Refresh;
        // Both queries go out on open, and Refresh runs at once with what the manager already
        // holds, so cached values show until the replies raise the events above.
        Mgr.Send_QueryWorldBossInfo();
        Mgr.Send_WorldBossDamageList();
        Refresh();
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        EventDelegate.Remove(Launch.OnClickReturn, OnReturn);
        Mgr.OnWorldBossInfoChange -= Refresh;
        Mgr.OnUpdateWorldBossStatus -= Refresh;
        Mgr.OnUpdatePlayerWorldBossStatus -= OnPlayerStatus;
        Mgr.OnWorldBossInspiring -= Refresh;
        Mgr.OnGetWorldBossDamageList -= Refresh;
    }

    // A fight changes the damage ranking: it is asked for again.
    void OnPlayerStatus()
    {
        Mgr.Send_WorldBossDamageList();
        Refresh();
    }

    void Refresh()
    {
        // Every label is rebuilt from the manager on each call, which is why each event can share
        // this one handler.
        WorldBossInfo info = Mgr.worldBossInfo;
        // The name is empty when either the boss data or its card data is missing.
        lblName.text = info.worldBossData == null || info.cardData == null ? string.Empty : info.cardData.GetName();
        lblHp.text = info.bossHp.ToString();
        // The text key is WorldBossState_ plus the state's name: a state of Open looks up
        // WorldBossState_Open.
        lblState.text = GameMessage.GetLang("WorldBossState_" + Mgr.GetWorldBossState());
        lblTimes.text = Mgr.challengeTimes.ToString();
        lblDamage.text = Mgr.totalDamage.ToString();
        lblRank.text = Mgr.rank;
        // damagePercent is a fraction, so 0.5 shows as +50%.
        lblInspire.text = string.Format("+{0}%", Mgr.damagePercent * 100);
    }

    // The fight while it is open and its wait after the last is over.
    void OnFight()
    {
        // A fight that is not open gives a notice: the dead notice when the boss is dead, the
        // not-started notice for any other state.
        if (Mgr.GetWorldBossState() != WorldBossState.Open)
        {
            GameMessage.ShowSystemNoticeEx(Mgr.worldBossInfo.isBossDead ? "WORLDBOSS_BOSSISDEAD" : "WORLDBOSS_FIGHT_NOT_START", MessageWindowType.FlyUp);
            return;
        }
        // When Fight returns false while the fight is open, the notice tells the player the
        // cooldown is not over yet.
        if (!Mgr.Fight(false, false, false))
        {
            GameMessage.ShowSystemNoticeEx("WORLDBOSS_FIGHT_CHALLENGE_IN_CD", MessageWindowType.FlyUp);
        }
    }

    void OnInspire()
    {
        // The inspiring request goes out only when the player holds the crystals nextInspiringCost
        // asks for; the labels update when the manager raises OnWorldBossInspiring.
        if (Singleton<PlayerInforMgr>.Instance.CheckCurrency(PrizeType.Crystal, Mgr.nextInspiringCost))
        {
            Mgr.Send_WorldBossInspiring();
        }
    }
}
