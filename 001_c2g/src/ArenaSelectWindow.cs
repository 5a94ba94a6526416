using UnityEngine;

/// <summary>
/// The choice the city's PvP button offers while the cost arena runs: the arena hub or the cost
/// arena.
/// </summary>
public class ArenaSelectWindow : BaseWindowWrapper<ArenaSelectWindow>
{
    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Arena").onClick, DefaultOpen.OpenPvpWindow);
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_CostArena").onClick, () => WindowManager.Instance.OpenAndRecordAllOpen(CostArenaPrepareWindow.instance, PlayerResourceBarWindow.instance));
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Return").onClick, OnReturn);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        EventDelegate.Add(Launch.OnClickReturn, OnReturn);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        EventDelegate.Remove(Launch.OnClickReturn, OnReturn);
    }
}
