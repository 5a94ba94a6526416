/*
 * Shows a searching effect for a few seconds after a ladder opponent search. It then either
 * reports that no opponent was found or opens TeamArenaRivalWindow.
 */
using System.Collections.Generic;
using UnityEngine;

public class TeamArenaSearchWindow : BaseWindowWrapper<TeamArenaSearchWindow>
{
    private UIButton cancelFight;
    private GameObject effect;
    private float cutdownTime;

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        cancelFight = uiPrefab.GetChildControl<UIButton>("Btn_Cancel");
        cancelFight.onClick.Add(new EventDelegate(OnReturn));
        effect = uiPrefab.GetChildControl<Transform>("Effect").gameObject;
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        // With no fight id yet the wait is a fixed 5 seconds; otherwise it is a random length
        // between 3 and 5 seconds.
        if (Singleton<ArenaCombatMgr>.Instance.fightID <= 0)
            cutdownTime = 5;
        else
            cutdownTime = UnityEngine.Random.Range(3f, 5f);
        UIWidgetEffect.BeginEffect(this, "UI_magnifier", effect, true);
        EventDelegate.Add(WindowManager.Instance.onUpdate, new EventDelegate.Callback(CutDown));
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        EventDelegate.Remove(WindowManager.Instance.onUpdate, new EventDelegate.Callback(CutDown));
    }

    private void CutDown()
    {
        cutdownTime -= RealTime.deltaTime;
        if (cutdownTime <= 0)
        {
            DoClose();
            // fightID is checked again at expiry, so an id that arrives during the wait still
            // leads to the rival window.
            if (Singleton<ArenaCombatMgr>.Instance.fightID <= 0)
            {
                SystemPromptWindow.instance.OpenAndShowTooltip(GameMessage.GetLang("LadderArena_NotSearch"), null, null, false);
            }
            else
            {
                TeamArenaRivalWindow.Open();
            }
        }
    }
}
