/// <summary>
/// The trials (the challenge hub's trial button): a button for each trial mode, Btn_Trial1 and
/// Btn_Trial2 by TrialLevelType, that opens its team screen on the mode's level, and each one's
/// notice button that shows what the mode gives.
/// </summary>
public class TrialWindow : BaseWindowWrapper<TrialWindow>
{
    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        for (TrialLevelType type = TrialLevelType.HideAndSeek; type < TrialLevelType.Max; type++)
        {
            TrialLevelType mode = type;
            string button = string.Format("Btn_Trial{0}", (int)type);
            EventDelegate.Set(uiPrefab.GetChildControl<UIButton>(button).onClick, () =>
                BaseWindowWrapper<TrialReadyWindow>.instance.OpenWindow(mode, RefLevel.GetRefLevel(RefTrialLevel.GetTrialLevel(mode, 1).LevelID)));
            EventDelegate.Set(uiPrefab.GetChildControl<UIButton>(button + "/Btn_Notice").onClick, () =>
                BaseWindowWrapper<TrailSelectNoticeWindow>.instance.Open(mode));
        }
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        EventDelegate.Add(Launch.OnClickReturn, OnReturn);
        BaseWindowWrapper<PlayerResourceBarWindow>.instance.SwitchWindow(ToggleWindow.TrialSelect);
        Singleton<ChallengeMgr>.Instance.Query_TrialInfo();
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        EventDelegate.Remove(Launch.OnClickReturn, OnReturn);
    }
}
