/*
 * Keeps the client-side state of a world boss fight and moves it between the server, the timer and
 * the UI. `Init` hooks a per-tick countdown and registers a receive handler for each server reply;
 * `Clear` undoes both and must be paired with it. Send methods issue requests. The matching
 * receive handlers overwrite the shared fields from the reply, show notices on failure and raise
 * the matching event, so listeners read the fields after the event fires. `Fight` chooses between
 * a normal challenge and a paid instant revive, based on the revive countdown that the timer
 * drains.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using core;

public class WorldBossMgr : Singleton<WorldBossMgr>
{
    /// <summary>
    /// Shared boss snapshot. Replies fill it through `SetData` or by writing single fields, and
    /// `GetWorldBossState` and the fight handlers read it.
    /// </summary>
    public WorldBossInfo worldBossInfo = new WorldBossInfo();
    /// <summary>
    /// Damage from the latest successful fight reply, plain or revive. Failed replies leave it
    /// unchanged.
    /// </summary>
    public int currentDamage = 0;
    /// <summary>
    /// Whether the latest successful fight reply reported a kill. In the revive reply, this also
    /// decides whether the combat window opens during auto-fight.
    /// </summary>
    public bool gotKiller = false;
    //战斗奖励列表
    public List<FightPrize> fightPrizeList = new List<FightPrize>();

    public static int REVIVETIME = 60;
    public static int REVIVETIME_CRYSTAL_CD = 55;
    /// <summary>
    /// Seconds left before a free challenge is allowed. While it is above zero, `Fight` routes to
    /// the paid revive path.
    /// </summary>
    private int reviveRemain = 0;
    /// <summary>
    /// Raised locally on each fight request before any reply arrives. The value is later replaced
    /// by the server's count in the player status update.
    /// </summary>
    public int challengeTimes = 0;
    public long totalDamage = 0;
    /// <summary>
    /// Player's 1-based place in the last damage list, as text, or the localized out-of-rank text.
    /// It is empty after `Reset` until a damage list arrives.
    /// </summary>
    public string rank = string.Empty;

    //即时复活挑战次数
    public int instantlyReviveTimes = 1;
    //世界boss伤害列表
    public List<WorldBossDamageInfo> worldBossDamageList = new List<WorldBossDamageInfo>();
    //世界boss时间段伤害列表
    public List<WorldBossDamageInfo> worldBossTimeDamageList = new List<WorldBossDamageInfo>();
    /// <summary>
    /// Set to the combat window name the first time a fight reply opens that window, so later
    /// replies skip reopening it. `Reset` leaves it unchanged.
    /// </summary>
    public string recordWindowskey = string.Empty;

    #region 世界Boss鼓舞
    public int nextInspiringCost = 0;
    private int inspiringTime = 0;
    public float damagePercent = 0;

    /// <summary>
    /// Number of inspire purchases. Its setter keeps the next price and the damage bonus in step
    /// with the count.
    /// </summary>
    public int InspiringTime
    {
        get
        {
            return this.inspiringTime;
        }
        set
        {
            // Each assignment recomputes the derived values and broadcasts a buff update, even if
            // the value did not change.
            inspiringTime = value;
            // The price row is indexed by the count already bought, so the stored cost is for the
            // next purchase.
            RefCrystalPrice m_refCrystalPrice = RefCrystalPrice.GetRefCrystalPrice(inspiringTime);
            nextInspiringCost = m_refCrystalPrice.WorldBossInspiringPrice;
            int tempDamagePercent = RefFactor.GetRefFactor("WorldBossInspiringDamagePercent").Value;
            tempDamagePercent = tempDamagePercent * inspiringTime;
            // The bonus is the factor times the count, divided by 10000 as a float. For example, a
            // factor of 500 and 3 purchases give 1500 / 10000 = 0.15.
            this.damagePercent = tempDamagePercent / 10000f;
            WinMsg.SendMsg(WinMsgType.UpdateWorldBossBuff);
        }
    }
    #endregion

    #region Event
    public event EventDelegate.Callback OnWorldBossInfoChange;

    public event EventDelegate.Callback OnFightWorldBoss;

    public event EventDelegate.Callback OnWorldBossInspiring;

    public event EventDelegate.Callback OnUpdateWorldBossStatus;

    public event EventDelegate.Callback OnUpdatePlayerWorldBossStatus;

    public event EventDelegate.Callback OnInstantlyReviveAndFightBoss;

    public event EventDelegate.Callback OnGetWorldBossDamageList;

    public event EventDelegate.Callback OnGetWorldBossTimeDamageList;

    public event EventDelegate.Callback OnWorldBossRefresh;

    public event EventDelegate.Callback OnWorldBossWeeklyHeroRefresh;

    public event EventDelegate.Callback OnWorldBossDailyHeroRefresh;
    #endregion

    /// <summary>
    /// Runs on each `Launch.TimerInSecond` tick once `Init` has subscribed it. It counts down by
    /// one and stops at zero, never going negative. Calling `Init` twice without `Clear` subscribes
    /// it twice, and the count would then drop by two per tick.
    /// </summary>
    private void ReviveTimer()
    {
        if (ReviveRemainSec > 0) ReviveRemainSec -= 1;
    }

    public int ReviveRemainSec
    {
        get { return reviveRemain; }
        set
        {
            if (this.reviveRemain != value)
            {
                this.reviveRemain = value;
            }
        }
    }

    #region register msg handle
    /// <summary>
    /// Returns the per-boss state to a fresh start before new boss data is applied. The damage
    /// lists, `instantlyReviveTimes` and `recordWindowskey` are kept.
    /// </summary>
    public void Reset()
    {
        this.worldBossInfo.SetData(null);
        this.currentDamage = 0;
        this.gotKiller = false;
        this.fightPrizeList.Clear();
        this.ReviveRemainSec = 0;
        challengeTimes = 0;
        totalDamage = 0;
        rank = string.Empty;
        // Goes through the setter, so the inspire cost and damage bonus are recomputed for zero
        // purchases and a buff update is sent.
        InspiringTime = 0;
    }

    //取世界boss状态
    public WorldBossState GetWorldBossState()
    {
        // A dead boss counts as `Over` whatever the clock says. Otherwise the state comes from the
        // server time against the begin and close times.
        WorldBossState state = WorldBossState.None;
        if (Singleton<WorldBossMgr>.Instance.worldBossInfo.isBossDead)
        {
            state = WorldBossState.Over;
        }
        else
        {
            long now = this.worldBossInfo.ServerTime.Ticks;
            long close = this.worldBossInfo.closeTime.Ticks;
            // Subtracting the window length from the close time is a way of comparing `now` with
            // `beginTime`. For example, with begin 10:00 and close 12:00: at 9:00, 9+2 = 11 < 12
            // gives `Close`; at 11:00 the result is `Open`; at 12:30 it is `Over`. Both boundary
            // instants, exactly begin and exactly close, count as `Open`.
            long timeDelta = this.worldBossInfo.closeTime.Ticks - this.worldBossInfo.beginTime.Ticks;
            if (now > close)
            {
                state = WorldBossState.Over;
            }
            else if (now + timeDelta < close)
            {
                state = WorldBossState.Close;
            }
            else
            {
                state = WorldBossState.Open;
            }
        }
        return state;
    }

    /// <summary>
    /// Must run before any world boss replies are expected. Each (group, id) pair passed here must
    /// match the pair passed in `Clear`, or that handler stays registered.
    /// </summary>
    public void Init()
    {
        Launch.TimerInSecond += ReviveTimer;
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(7, 1, Receive_QueryWorldBossInfo, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(7, 2, Receive_FightWorldBoss, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(7, 3, Receive_WorldBossInspiring, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(7, 4, Receive_UpdateWorldBossStatus, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(7, 6, Receive_UpdatePlayerWorldBossStatus, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(7, 7, Receive_InstantlyReviveAndFightBoss, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(7, 8, Receive_WorldBossDamageList, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(7, 9, Receive_WorldBossTimeDamageList, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(7, 16, Receive_WorldBossRefresh, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(7, 18, Receive_WorldBossWeeklyHeroRefresh, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(7, 20, Receive_WorldBossDailyHeroRefresh, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(7, 22, S0716_WorldBossAutoFight, true);
        // Sets the first inspire cost directly, without using the setter, so no buff update
        // message is sent at startup.
        RefCrystalPrice m_refCrystalPrice = RefCrystalPrice.GetRefCrystalPrice(inspiringTime);
        nextInspiringCost = m_refCrystalPrice.WorldBossInspiringPrice;
    }

    public void Clear()
    {
        Launch.TimerInSecond -= ReviveTimer;
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(7, 1, Receive_QueryWorldBossInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(7, 2, Receive_FightWorldBoss);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(7, 3, Receive_WorldBossInspiring);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(7, 4, Receive_UpdateWorldBossStatus);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(7, 6, Receive_UpdatePlayerWorldBossStatus);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(7, 7, Receive_InstantlyReviveAndFightBoss);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(7, 8, Receive_WorldBossDamageList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(7, 9, Receive_WorldBossTimeDamageList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(7, 16, Receive_WorldBossRefresh);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(7, 18, Receive_WorldBossWeeklyHeroRefresh);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(7, 20, Receive_WorldBossDailyHeroRefresh);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(7, 22, S0716_WorldBossAutoFight);
    }
    #endregion

    #region send msg
    public void Send_QueryWorldBossInfo()
    {
        Launch.session.Send(make_C0701_QueryWorldBossInfo.Make());
    }

    /// <summary>
    /// Counts the challenge as soon as the request is sent. The outcome arrives later in
    /// `Receive_FightWorldBoss`.
    /// </summary>
    public void Send_FightWorldBoss()
    {
        challengeTimes++;
        Launch.session.Send(make_C0702_FightWorldBoss.Make());
    }

    /// <summary>
    /// Like `Send_FightWorldBoss`, this counts the challenge at send time. The reply is handled by
    /// `Receive_InstantlyReviveAndFightBoss`.
    /// </summary>
    public void Send_InstantlyReviveAndFightBoss(bool _payCrystal, bool _mass, bool _checkVip)
    {
        challengeTimes++;
        Launch.session.Send(make_C0707_InstantlyReviveAndFightBoss.Make(_payCrystal, _mass, _checkVip));
    }

    public void Send_WorldBossDamageList()
    {
        Launch.session.Send(make_C0708_WorldBossDamageList.Make());
    }

    public void Send_WorldBossInspiring()
    {
        Launch.session.Send(make_C0703_WorldBossInspiring.Make());
    }

    public void Send_C0716_WorldBossAutoFight(bool _enable)
    {
        Launch.session.Send(make_C0716_WorldBossAutoFight.Make(_enable));
    }

    public void Send_C0709_WorldBossTimeDamageList()
    {
        Launch.session.Send(make_C0709_WorldBossTimeDamageList.Make());
    }
    #endregion

    #region receive msg
    /// <summary>
    /// Replaces the boss snapshot with the queried data and then notifies listeners.
    /// </summary>
    protected void Receive_QueryWorldBossInfo(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_QueryWorldBossInfo.data _recMsg = _msg.GetPacketData<c2g.S_QueryWorldBossInfo.data>();
        this.worldBossInfo.SetData(_recMsg.bossInfo);
        if (OnWorldBossInfoChange != null)
        {
            OnWorldBossInfoChange();
        }
    }
    /// <summary>
    /// Reply to a plain fight request. Some failure codes show a prompt and others a fly-up notice,
    /// while unknown codes show a generic failure prompt. Success stores the damage, the kill flag
    /// and the prizes, then raises `OnFightWorldBoss`.
    /// </summary>
    protected void Receive_FightWorldBoss(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_FightWorldBoss.data _recMsg = _msg.GetPacketData<c2g.S_FightWorldBoss.data>();
        switch (_recMsg.res)
        {
            case core.ProtoEnum.GeneralErrorResult.NOT_FOUND_BOSSLEVEL_SID:
            case core.ProtoEnum.GeneralErrorResult.NOT_FOUND_ALIVE_WORLDBOSS:
                GameMessage.ShowSystemNotice(GameMessage.GetLang(_recMsg.res.ToString()), MessageWindowType.SystemPrompt);
                break;
            case core.ProtoEnum.GeneralErrorResult.WORLDBOSS_FIGHT_NOT_START:
            case core.ProtoEnum.GeneralErrorResult.WORLDBOSS_FIGHT_OVER:
            case core.ProtoEnum.GeneralErrorResult.WORLDBOSS_BOSSISDEAD:
            case core.ProtoEnum.GeneralErrorResult.WORLDBOSS_FIGHT_CHALLENGE_IN_CD:
                GameMessage.ShowSystemNotice(GameMessage.GetLang(_recMsg.res.ToString()), MessageWindowType.FlyUp);
                break;
            case core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS:
                // In manual mode the combat window opens, once per `recordWindowskey`, and the
                // boss is created using the current boss ID and HP. In auto-fight mode, only the
                // results are stored.
                if (Singleton<PlayerInforMgr>.Instance.playerInfo.worldBossAutoFight == false)
                {
                    if (this.recordWindowskey == string.Empty)
                    {
                        WindowManager.Instance.OpenAndRecordAllOpen<CombatWindow>();
                        this.recordWindowskey = "CombatWindow";
                    }
                    Send.SendMsg(SendType.CreatWorldBoss,worldBossInfo.worldBossData.ID,worldBossInfo.bossHp);
                }
                this.currentDamage = _recMsg.damage;
                this.gotKiller = _recMsg.gotKiller;
                // Prizes are rebuilt rather than appended, so the list holds only this fight's
                // rewards. An empty prize list in the reply leaves it empty.
                this.fightPrizeList.Clear();
                for (int i = 0; i < _recMsg.prizeList.Count; i++)
                {
                    FightPrize _fightPrize = new FightPrize(_recMsg.prizeList[i]);
                    this.fightPrizeList.Add(_fightPrize);
                }
                if (OnFightWorldBoss != null)
                {
                    OnFightWorldBoss();
                }
                break;
           default:
                GameMessage.ShowSystemNotice(GameMessage.GetLang("AttendFightFail"), MessageWindowType.SystemPrompt);
                break;
        }
        // Runs for every result, failures included, so the revive countdown always follows the
        // server's cooldown.
        this.ReviveRemainSec = _recMsg.fightCD;
    }

    protected void Receive_UpdateWorldBossStatus(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_UpdateWorldBossStatus.data _recMsg = _msg.GetPacketData<c2g.S_UpdateWorldBossStatus.data>();
        // Applies the update only when a boss is loaded (`refId` is not -1) and the update is for
        // that boss. Updates for any other boss are dropped.
        if ((worldBossInfo != null) && (worldBossInfo.refId != -1 && worldBossInfo.refId == _recMsg.refId))
        {
            worldBossInfo.bossHp = _recMsg.currentHp;
            worldBossInfo.isBossDead = _recMsg.isBossDead;
            if (OnUpdateWorldBossStatus != null)
            {
                OnUpdateWorldBossStatus();
            }
        }
    }

    /// <summary>
    /// Replaces the player's challenge count, total damage, inspire count and revive count with the
    /// server's values. Assigning `InspiringTime` triggers the cost and bonus recalculation and the
    /// buff broadcast.
    /// </summary>
    protected void Receive_UpdatePlayerWorldBossStatus(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_UpdatePlayerWorldBossStatus.data _recMsg = _msg.GetPacketData<c2g.S_UpdatePlayerWorldBossStatus.data>();
        this.ReviveRemainSec = _recMsg.reviveRemainSec;
        challengeTimes = _recMsg.challengeTimes;
        totalDamage =_recMsg.totalDamage;
        InspiringTime = _recMsg.inspiringTimes;
        this.ReviveRemainSec = _recMsg.getFightCD;
        instantlyReviveTimes = _recMsg.instantlyReviveTimes;
        if (OnUpdatePlayerWorldBossStatus != null)
        {
            OnUpdatePlayerWorldBossStatus();
        }
    }

    /// <summary>
    /// Reply to a paid revive. Its failure notices match the plain fight reply, apart from a
    /// revive-specific default text. On success, the combat window also opens when auto-fight is
    /// on, but only if this fight got the kill.
    /// </summary>
    protected void Receive_InstantlyReviveAndFightBoss(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_InstantlyReviveAndFightBoss.data _recMsg = _msg.GetPacketData<c2g.S_InstantlyReviveAndFightBoss.data>();
        switch (_recMsg.res)
        {
            case core.ProtoEnum.GeneralErrorResult.NOT_FOUND_BOSSLEVEL_SID:
            case core.ProtoEnum.GeneralErrorResult.NOT_FOUND_ALIVE_WORLDBOSS:
                GameMessage.ShowSystemNotice(GameMessage.GetLang(_recMsg.res.ToString()), MessageWindowType.SystemPrompt);
                break;
            case core.ProtoEnum.GeneralErrorResult.WORLDBOSS_FIGHT_NOT_START:
            case core.ProtoEnum.GeneralErrorResult.WORLDBOSS_FIGHT_OVER:
            case core.ProtoEnum.GeneralErrorResult.WORLDBOSS_BOSSISDEAD:
            case core.ProtoEnum.GeneralErrorResult.WORLDBOSS_FIGHT_CHALLENGE_IN_CD:
                GameMessage.ShowSystemNotice(GameMessage.GetLang(_recMsg.res.ToString()), MessageWindowType.FlyUp);
                break;
            case core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS:
                if (Singleton<PlayerInforMgr>.Instance.playerInfo.worldBossAutoFight == false)
                {
                    if (this.recordWindowskey == string.Empty)
                    {
                        WindowManager.Instance.OpenAndRecordAllOpen<CombatWindow>();
                        this.recordWindowskey = "CombatWindow";
                    }
                    Send.SendMsg(SendType.CreatWorldBoss, worldBossInfo.worldBossData.ID, worldBossInfo.bossHp);
                }  
                this.currentDamage = _recMsg.damage;
                this.gotKiller = _recMsg.gotKiller;
                // A manual-mode success has already opened the window and created the boss above,
                // so this block matters only in auto-fight mode.
                if (Singleton<PlayerInforMgr>.Instance.playerInfo.worldBossAutoFight == true && gotKiller)
                {
                    if (this.recordWindowskey == string.Empty)
                    {
                        WindowManager.Instance.OpenAndRecordAllOpen<CombatWindow>();
                        this.recordWindowskey = "CombatWindow";
                    }
                    Send.SendMsg(SendType.CreatWorldBoss,worldBossInfo.worldBossData.ID,worldBossInfo.bossHp);
                }
                // The list is rebuilt from this reply, as in the plain fight reply.
                this.fightPrizeList.Clear();
                for (int i = 0; i < _recMsg.prizeList.Count; i++)
                {
                    FightPrize _fightPrize = new FightPrize(_recMsg.prizeList[i]);
                    this.fightPrizeList.Add(_fightPrize);
                }
                if (OnInstantlyReviveAndFightBoss != null)
                {
                    OnInstantlyReviveAndFightBoss();
                }
                break;
            default:
                GameMessage.ShowSystemNotice(GameMessage.GetLang("ReviveAttendFightFail"), MessageWindowType.SystemPrompt);
                break;
        }

        // Taken from the reply's `getFightCD` field on every result, failures included, just as in
        // the plain fight reply.
        this.ReviveRemainSec = _recMsg.getFightCD;
    }

    /// <summary>
    /// Rebuilds the damage list in server order and derives the player's rank from it.
    /// </summary>
    protected void Receive_WorldBossDamageList(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_WorldBossDamageList.data _recMsg = _msg.GetPacketData<c2g.S_WorldBossDamageList.data>();
        this.worldBossDamageList.Clear();
        for (int i = 0; i < _recMsg.list.Count; i++)
        {
            WorldBossDamageInfo _info = new WorldBossDamageInfo(_recMsg.list[i]);
            this.worldBossDamageList.Add(_info);
        }

        // Cleared first, so the rank never keeps a value from an earlier list.
        Singleton<WorldBossMgr>.Instance.rank = string.Empty;
        for (int i = 0; i < Singleton<WorldBossMgr>.Instance.worldBossDamageList.Count; i++)
        {
            // Matches on the player's name. The first matching entry wins, and its index plus one
            // becomes the rank: an entry at index 2 gives "3".
            if (Singleton<WorldBossMgr>.Instance.worldBossDamageList[i].playerName.Equals(Singleton<PlayerInforMgr>.Instance.playerInfo.name))
            {
                Singleton<WorldBossMgr>.Instance.rank = (i + 1).ToString();
                break;
            }
        }

        // No match, including an empty list, falls back to the localized out-of-rank text.
        if (Singleton<WorldBossMgr>.Instance.rank == string.Empty)
            Singleton<WorldBossMgr>.Instance.rank = GameMessage.GetLang("WorldBossFightOutOfRank");

        if (OnGetWorldBossDamageList != null)
        {
            OnGetWorldBossDamageList();
        }
    }

    /// <summary>
    /// Rebuilds the timed damage list in server order. No rank is derived from this list.
    /// </summary>
    protected void Receive_WorldBossTimeDamageList(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_WorldBossTimeDamageList.data _recMsg = _msg.GetPacketData<c2g.S_WorldBossTimeDamageList.data>();
        this.worldBossTimeDamageList.Clear();
        for (int i = 0; i < _recMsg.list.Count; i++)
        {
            WorldBossDamageInfo _info = new WorldBossDamageInfo(_recMsg.list[i]);
            this.worldBossTimeDamageList.Add(_info);
        }

        if (OnGetWorldBossTimeDamageList != null)
        {
            OnGetWorldBossTimeDamageList();
        }
    }

    /// <summary>
    /// A new boss starts from fresh per-boss state. The reset must come before `SetData`, because
    /// `Reset` passes null to `SetData`, which would otherwise run after the new data.
    /// </summary>
    protected void Receive_WorldBossRefresh(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_WorldBossRefresh.data _recMsg = _msg.GetPacketData<c2g.S_WorldBossRefresh.data>();
        this.Reset();
        this.worldBossInfo.SetData(_recMsg.bossInfo);
        if (OnWorldBossRefresh != null)
        {
            OnWorldBossRefresh();
        }
    }

    /// <summary>
    /// Stores the new weekly hero card ID in the boss snapshot and notifies listeners.
    /// </summary>
    protected void Receive_WorldBossWeeklyHeroRefresh(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_WorldBossWeeklyHeroRefresh.data _recMsg = _msg.GetPacketData<c2g.S_WorldBossWeeklyHeroRefresh.data>();
        this.worldBossInfo.weeklyHeroRefId = _recMsg.cardId;
        if (OnWorldBossWeeklyHeroRefresh != null)
        {
            OnWorldBossWeeklyHeroRefresh();
        }
    }

    /// <summary>
    /// Writes each card ID into a public field of `WorldBossInfo` named `dailyHeroRefId` plus a
    /// 1-based index. For example, three IDs go to `dailyHeroRefId1`, `dailyHeroRefId2` and
    /// `dailyHeroRefId3`.
    /// </summary>
    protected void Receive_WorldBossDailyHeroRefresh(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_WorldBossDailyHeroRefresh.data _recMsg = _msg.GetPacketData<c2g.S_WorldBossDailyHeroRefresh.data>();
        for (int i = 0; i < _recMsg.cardIds.Count; i++)
        {
            string key = "dailyHeroRefId" + (i + 1);
            // The lookup is by exact public field name. IDs with no matching field are skipped
            // without notice.
            System.Reflection.FieldInfo fi = this.worldBossInfo.GetType().GetField(key);
            if (fi != null)
            {
                // `SetValue` throws `ArgumentException` if the field's type cannot accept the card
                // ID's type.
                fi.SetValue(this.worldBossInfo, _recMsg.cardIds[i]);
            }
        }
        if (OnWorldBossDailyHeroRefresh != null)
        {
            OnWorldBossDailyHeroRefresh();
        }
    }

    /// <summary>
    /// Only a success updates `InspiringTime` and raises the event. Each known failure shows its
    /// own message key, and an unknown result does nothing.
    /// </summary>
    protected void Receive_WorldBossInspiring(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_WorldBossInspiring.data _recMsg = _msg.GetPacketData<c2g.S_WorldBossInspiring.data>();
        switch (_recMsg.res)
        {
            case core.ProtoEnum.WorldBossInspiringResult.WBI_SUCCESS:
                this.InspiringTime = _recMsg.inspiringTimes;
                if (OnWorldBossInspiring != null)
                {
                    this.OnWorldBossInspiring();
                }
                break;
            case core.ProtoEnum.WorldBossInspiringResult.WBI_FAILED:
                GameMessage.ShowMessage("WBI_Failed");
                break;
            case core.ProtoEnum.WorldBossInspiringResult.WBI_FIGHT_NOT_START:
                GameMessage.ShowMessage("WBI_Fight_Not_Start");
                break;
            case core.ProtoEnum.WorldBossInspiringResult.WBI_NO_ALIVE_BOSS:
                GameMessage.ShowMessage("WBI_No_Alive");
                break;
            // A `WBI_NONE` result shows the same message as an explicit failure.
            case core.ProtoEnum.WorldBossInspiringResult.WBI_NONE:
                GameMessage.ShowMessage("WBI_Failed");
                break;
            case core.ProtoEnum.WorldBossInspiringResult.WBI_NOT_ENOUGH_CRYSTAL:
                GameMessage.ShowMessage("WBI_Not_Enough_Crystal");
                break;
            case core.ProtoEnum.WorldBossInspiringResult.WBI_NOT_LOGIN:
                GameMessage.ShowMessage("WBI_Not_Login");
                break;
            default:
                break;
        }
    }
    /// <summary>
    /// Confirms an auto-fight toggle request. The player's flag changes only when the server
    /// reports success, and the enable value comes from the reply rather than from the request.
    /// </summary>
    private void S0716_WorldBossAutoFight(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_WorldBossAutoFight.data _recMsg = _msg.GetPacketData<c2g.S_WorldBossAutoFight.data>();

        // On failure the flag keeps its old value and nothing is shown.
        if (_recMsg.result == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            Singleton<PlayerInforMgr>.Instance.playerInfo.worldBossAutoFight = _recMsg.enable;
        }
    }
    #endregion
    /// <summary>
    /// The price row is chosen by `instantlyReviveTimes`. `_mass` selects the mass revive price
    /// over the single revive price, and the player's crystal must be at least that price.
    /// </summary>
    public bool IsEnoughCrystal(bool _mass)
    {
        RefCrystalPrice m_refCrystalPrice = RefCrystalPrice.GetRefCrystalPrice(this.instantlyReviveTimes);
        return (_mass) ?
            Singleton<PlayerInforMgr>.Instance.playerInfo.crystal >= m_refCrystalPrice.WorldBossInstantlyMassRevivePrice
            : Singleton<PlayerInforMgr>.Instance.playerInfo.crystal >= m_refCrystalPrice.WorldBossInstantlyRevivePrice;
    }

    /// <summary>
    /// Returns false only when the revive countdown is running and the paid path is either not
    /// requested or not affordable. In every other case a request is sent and the method returns
    /// true. A true result means a request was sent, not that the fight succeeded.
    /// </summary>
    public bool Fight(bool _autoEnter, bool _payCrystal, bool _mass,bool _checkVip = true)
    {
        bool result = true;
        // With the countdown still running, a free challenge is not allowed, so the only way to
        // fight is a paid instant revive.
        if (this.ReviveRemainSec > 0)
        {
            if (_payCrystal && IsEnoughCrystal(_mass))
            {
                Singleton<WorldBossMgr>.Instance.Send_InstantlyReviveAndFightBoss(true, _mass, _checkVip);
            }
            else
            {
                // No request is sent, and `challengeTimes` is not changed.
                result = false;
            }
        }
        else
        {
            Singleton<WorldBossMgr>.Instance.Send_FightWorldBoss();
        }
        return result;
    }

    /// <summary>
    /// 奖励数据
    /// </summary>
    public class FightPrize
    {
        #region var
        public int prizeType;
        public int prizeId;
        public int amount;
        #endregion
        /// <summary>
        /// A null prize entry becomes a prize with type, ID and amount all zero.
        /// </summary>
        public FightPrize(core.FightPrize.data _data)
        {
            this.prizeType = (_data == null) ? 0 : _data.prizeType;
            this.prizeId = (_data == null) ? 0 : _data.prizeID;
            this.amount = (_data == null) ? 0 : _data.amount;
        }
    }

    public class WorldBossDamageInfo
    {
        #region var
        public string playerName;
        public long damage;
        public int icon;
        public bool isKiller;
        #endregion
        /// <summary>
        /// A null entry becomes an empty name with zero damage and icon and no kill. An empty name
        /// never matches the player's name in the rank search unless the player's name is also
        /// empty.
        /// </summary>
        public WorldBossDamageInfo(core.WorldBossDamageInfo.data _data)
        {
            this.playerName = (_data == null) ? string.Empty : _data.playername;
            this.damage = (_data == null) ? 0 : _data.damage;
            this.icon = (_data == null) ? 0 : _data.icon;
            this.isKiller = (_data == null) ? false : _data.isKiller;
        }
    }

    /// <summary>
    /// Orders damage entries from highest to lowest.
    /// </summary>
    public class WorldBossDamageInfoComp : IComparer<WorldBossDamageInfo>
    {
        public int Compare(WorldBossDamageInfo x, WorldBossDamageInfo y)
        {
            // Swapping the operands of `CompareTo` reverses the order. For example, damages 100
            // and 300 sort as 300, 100. Entries with equal damage compare as 0.
            return y.damage.CompareTo(x.damage);
        }
    }

}
