using UnityEngine;

/// <summary>
/// The arena hub the city's PvP button opens: the normal arena and the team (ladder) arena.
/// </summary>
public class PvpWindow : BaseWindowWrapper<PvpWindow>
{
    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Arena").onClick, () => WindowManager.Instance.OpenAndRecordAllOpen(ArenaPrepareWindow.instance, PlayerResourceBarWindow.instance));
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_LadderArena").onClick, DefaultOpen.OpenLadderArenaWindow);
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
