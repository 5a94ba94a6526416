/*
 * Drives every mode button from one static table, modes, where each row pairs an unlock type, a
 * child button path and the action that opens the mode. OnInitUIControlLogic binds each button
 * once. OnPreOpen sets each button's Spt_New child from UnlockFounctionMgr.IsReadyUnlock every
 * time the window opens. A new mode needs both a row here and a button of that name in the prefab.
 */
using System;
using UnityEngine;

/// <summary>
/// The challenge hub the city's challenge button opens: a button for each mode behind it, marked
/// new while the mode is opened and not visited yet.
/// </summary>
public class ChallengeWindow : BaseWindowWrapper<ChallengeWindow>
{
    class Mode
    {
        public UnlockType type;
        public string button;
        public Action open;
    }

    /// <summary>
    /// The table is static and shared by all instances; each button name must match a child path,
    /// because GetChildControl looks it up by path.
    /// </summary>
    static readonly Mode[] modes = new Mode[]
    {
        new Mode { type = UnlockType.Trial, button = "Btn_Trial", open = DefaultOpen.OpenTrialWindow },
        new Mode { type = UnlockType.TD, button = "Btn_TD", open = () => DefaultOpen.Open("TDInfoWindow") },
        new Mode { type = UnlockType.Endless, button = "Btn_Endless", open = DefaultOpen.OpenClimbTowerWindow },
        new Mode { type = UnlockType.WorldBoss, button = "Btn_WorldBoss", open = DefaultOpen.OpenWorldBossWindow },
        new Mode { type = UnlockType.Element, button = "Btn_Element", open = DefaultOpen.OpenElementLevel },
        new Mode { type = UnlockType.SkyArena, button = "Btn_SkyArena", open = DefaultOpen.OpenSkyArenaWindow },
        new Mode { type = UnlockType.Maze, button = "Btn_Maze", open = () => DefaultOpen.Open("SearchLevelWindow") },
        new Mode { type = UnlockType.HonorArena, button = "Btn_HonorArena", open = () => DefaultOpen.Open("HonorArenaWindow") },
    };

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        foreach (Mode mode in modes)
        {
            // The Action is wrapped in a Callback so EventDelegate can hold it; Set replaces any
            // handler the button had before.
            EventDelegate.Set(uiPrefab.GetChildControl<UIButton>(mode.button).onClick, new EventDelegate.Callback(mode.open));
        }
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Return").onClick, OnReturn);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        // Added on open and removed in OnPreClose, so the global return press reaches this window
        // only while it is open.
        EventDelegate.Add(Launch.OnClickReturn, OnReturn);
        foreach (Mode mode in modes)
        {
            uiPrefab.GetChildControl<UISprite>(mode.button + "/Spt_New").gameObject.SetActive(PluginSingleton<UnlockFounctionMgr>.Instance.IsReadyUnlock(mode.type));
        }
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        EventDelegate.Remove(Launch.OnClickReturn, OnReturn);
    }
}
