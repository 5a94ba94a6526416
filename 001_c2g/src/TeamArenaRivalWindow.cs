/*
 * Shows the matched opponent from ArenaCombatMgr.defenderInfo and gives the player ten seconds to
 * enter the fight or give up. Opening resets the timer and hooks CutDown to WindowManager's
 * per-frame update. Closing unhooks it, so the countdown runs only while the window is open.
 * Entering by hand and letting the timer run out both send the begin-fight request and close the
 * window.
 */
using System.Collections.Generic;
using UnityEngine;

public class TeamArenaRivalWindow : BaseWindowWrapper<TeamArenaRivalWindow>
{
    private UILabelEx time;
    private float cutdownTime;
    private UIButton enterFight;
    private UIButton giveUp;
    private VIPGroup vipGroup = new VIPGroup();
    private UIPlayerGroup playerGroup = new UIPlayerGroup();

    protected override void OnInitCfg()
    {
        base.OnInitCfg();
        recordOpen = false;
        recordClose = false;
    }

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        vipGroup.InitGroup(uiPrefab.GetChildControl<Transform>("Spt_Vip").gameObject);
        playerGroup.InitGroup(uiPrefab.GetChildControl<Transform>("Prefab_PlayerGroup").gameObject);
        time = uiPrefab.GetChildControl<UILabelEx>("Lbl_Time");
        enterFight = uiPrefab.GetChildControl<UIButton>("Btn_EnterFight");
        giveUp = uiPrefab.GetChildControl<UIButton>("Btn_GiveUp");
        enterFight.onClick.Add(new EventDelegate(EnterFight));
        giveUp.onClick.Add(new EventDelegate(GiveUpFight));
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        vipGroup.SetVipGroup(Singleton<ArenaCombatMgr>.Instance.defenderInfo.vipLevel);
        playerGroup.SetGroupValue(Singleton<ArenaCombatMgr>.Instance.defenderInfo);
        // The timer restarts at 10 on every open, and the label shows it with two decimals, e.g.
        // "10.00".
        cutdownTime = 10;
        time.text = GameMessage.GetLang("LadderArena_CutDown", string.Format("{0:F2}", cutdownTime));
        EventDelegate.Add(WindowManager.Instance.onUpdate, new EventDelegate.Callback(CutDown));
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        EventDelegate.Remove(WindowManager.Instance.onUpdate, new EventDelegate.Callback(CutDown));
    }

    private void CutDown()
    {
        // Subtracts real frame time on each update. At 60 frames per second about 0.0167 is
        // removed per frame, so zero is reached after roughly 600 frames.
        cutdownTime -= RealTime.deltaTime;
        if (cutdownTime <= 0)
        {
            Singleton<ArenaCombatMgr>.Instance.Send_BeginLadderArenaFight();
            DoClose();
        }
        else
        {
            time.text = GameMessage.GetLang("LadderArena_CutDown", string.Format("{0:F2}", cutdownTime));
        }
    }

    private void EnterFight()
    {
        Singleton<ArenaCombatMgr>.Instance.Send_BeginLadderArenaFight();
        DoClose();
    }

    private void GiveUpFight()
    {
        // Confirming the prompt calls ArenaCombatMgr.SendLadderArenaGiveUp, and cancelling does
        // nothing. This method itself neither closes the window nor stops the countdown.
        SystemPromptWindow.instance.OpenAndShowTooltip(GameMessage.GetLang("GiveUpFight"), new EventDelegate.Callback(Singleton<ArenaCombatMgr>.Instance.SendLadderArenaGiveUp)
            , new EventDelegate.Callback(UnityEngineExtends.DoNothing), false);
    }
}
