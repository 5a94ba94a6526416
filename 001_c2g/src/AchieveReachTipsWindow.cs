/*
 * Queues achievement tips and shows them one at a time as fading labels cloned from a hidden
 * template, with at least half a second between them. AddLabelTips appends tips to the queue and
 * opens the window if it is not already open. Update counts down and, each time the countdown runs
 * out, takes the oldest tip and hands it to ShowTip. ShowTip fills a fresh clone and destroys it
 * when its effect ends. Closing the window drops any tips still waiting in the queue.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class AchieveReachTipsWindow : BaseWindowWrapper<AchieveReachTipsWindow>
{

    private GameObject lblfadeTip = null;
    /// <summary>
    /// Countdown in seconds until the next tip may show. It starts at 0, so the first queued tip
    /// appears on the next update.
    /// </summary>
    private float currentTime=0f;
    private List<Tip> tips = new List<Tip>();
    /// <summary>
    /// Gap in seconds between two tips.
    /// </summary>
    private float intervalTime = 0.5f;

    public class Tip
    {
        public string name;
        public string desc;
        public Tip(string _name, string _desc)
        {
            name = _name;
            desc = _desc;
        }
    }

    public AchieveReachTipsWindow()
    { }

    protected override void OnInitCfg()
    {
        base.OnInitCfg();
        sortWindow = false;
    }

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        // The template stays hidden; every shown tip is a separate clone of it.
        lblfadeTip = uiPrefab.GetChildControl<UnityEngine.Transform>("Lbl_AchieveFinish").gameObject;
        lblfadeTip.SetActive(false);
        // Hooked at init and unhooked in OnFiniEvent, not on open and close, so Update's call
        // count does not depend on whether the window is open.
        EventDelegate.Add(WindowManager.Instance.onUpdate, Update);
    }

    protected override void OnFiniEvent()
    {
        base.OnFiniEvent();
        EventDelegate.Remove(WindowManager.Instance.onUpdate, Update);
    }

    protected override void OnOpen()
    {
        base.OnOpen();
        Depth = 1;
    }

    protected override void OnClose()
    {
        base.OnClose();
        tips.Clear();
    }

    public void Update()
    {
        // Uses unscaled real time. The countdown keeps falling while the queue is empty, so a tip
        // added after a long pause shows at once.
        currentTime -= RealTime.deltaTime;
        if (tips.Count > 0 && currentTime <= 0)
        {
            Tip _tip = tips[0];
            ShowTip(_tip);
            // Example: three tips added together show at the next tick, 0.5 s later and 1.0 s
            // later.
            currentTime = intervalTime;
            tips.RemoveAt(0);
        }
    }

    private void ShowTip(Tip _tip)
    {
        GameObject temp = NGUITools.AddChild(uiPrefab, lblfadeTip);
        temp.SetActive(true);
        temp.transform.localPosition = lblfadeTip.transform.localPosition;
        temp.ResetTween(true);
        temp.BeginTween(true, true);
        UILabelEx label = temp.GetComponent<UILabelEx>();
        label.text = _tip.desc;
        UILabelEx labelName = temp.GetChildControl<UILabelEx>("Lbl_Name");
        labelName.text = _tip.name;
        // The clone's lifetime is the longest delay plus duration among its tweeners. For example,
        // tweeners with (delay 1, duration 0.5) and (0, 1) give 1.5 s.
        float tmpfaDelay = 0f;
        UITweener[] tmpUITweeners = temp.GetComponents<UITweener>();
        foreach (UITweener _tmpUITweener in tmpUITweeners)
        {
            tmpfaDelay = Mathf.Max(tmpfaDelay, _tmpUITweener.delay + _tmpUITweener.duration);
        }
        UINormalEffect effect = UINormalEffect.BeginEffect(this, "UI_Achievement", temp, 0, tmpfaDelay, true);
        // When the effect finishes, the clone is destroyed, so clones do not pile up under
        // uiPrefab.
        EventDelegate.Add(effect.OnFinished, delegate()
        {
            UINormalEffect.StopEffect(temp);
            temp.Destroy();
        });
    }

    public void AddLabelTips(params Tip[] _tips)
    {
        // A null or empty call changes nothing and does not open the window.
        if (_tips == null || _tips.Length <= 0)
        {
            return;
        }
        for (int i = 0; i < _tips.Length; i++)
        {
            Tip _tip = _tips[i];
            tips.Add(_tip);
        }
        if (!hasOpen)
        {
            DoOpen();
        }
    }
}
