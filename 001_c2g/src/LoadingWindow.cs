/*
 * Shows a progress bar fed by WinMsg messages and a random tip while the window is open; the
 * message handler is added on opening and removed on closing.
 */
using System;

/// <summary>
/// Shown while a stage loads: the progress sent as WinMsgType.UpdateLoadingProgress (0 to 100)
/// and a tip picked at random.
/// </summary>
public class LoadingWindow : BaseWindowWrapper<LoadingWindow>
{
    UIProgressBar pgsLoading;
    UILabelEx lblProgress;
    UILabelEx lblTips;

    protected override void OnInitCfg()
    {
        base.OnInitCfg();

        // These three flags turn off recording and sorting for this window in the base wrapper.
        recordOpen = false;
        recordClose = false;
        sortWindow = false;
    }

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        pgsLoading = uiPrefab.GetChildControl<UIProgressBar>("Pgs_Loading");
        lblProgress = uiPrefab.GetChildControl<UILabelEx>("Pgs_Loading/Lbl_Progress");
        lblTips = uiPrefab.GetChildControl<UILabelEx>("Lbl_Tips");
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();

        WinMsg.RegisterMsg(WinMsgType.UpdateLoadingProgress, OnUpdateProgress);
        // Each opening starts from 0 rather than from the last value shown.
        OnUpdateProgress(0);
        RefLoadingTips tips = RefLoadingTips.RandomTips();
        lblTips.text = tips == null ? string.Empty : tips.GetTips();
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();

        WinMsg.UnregisterMsg(WinMsgType.UpdateLoadingProgress, OnUpdateProgress);
    }

    void OnUpdateProgress(params object[] _objs)
    {
        // The first argument can be any value Convert accepts: 45 gives a bar value of 0.45 and
        // the text "45%".
        int progress = Convert.ToInt32(_objs[0]);
        pgsLoading.value = progress / 100f;
        lblProgress.text = progress + "%";
    }
}
