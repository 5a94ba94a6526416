/*
 * Shows a countdown as a series of popping labels, one per second, and closes itself after the
 * last one finishes. OpenWindow sets the starting count and opens the window. While it is open,
 * the one-second timer turns the count into a "CD<n>" tip and queues it, and the per-frame Update
 * passes queued tips in order to ShowTip. ShowTip clones the hidden label template, plays its
 * tweens and schedules its removal.
 */
using UnityEngine;
using System.Collections.Generic;

public class CountdownWindow : BaseWindowWrapper<CountdownWindow>
{
    /// <summary>
    /// Numbers still to queue; UpdateInSecond decrements it after queuing each tip, and at 0 it
    /// stops queuing.
    /// </summary>
    private int count = 0;
    private GameObject tipParent;
    private GameObject lblTipTmp;

    /// <summary>
    /// Minimum seconds between two tips leaving the queue; it stays 0 here, so Update can show at
    /// most one tip per frame.
    /// </summary>
    private float intervalTime = 0f;
    private float currentTime = 0f;
    /// <summary>
    /// First-in, first-out queue: AddTips appends at the end and Update takes from index 0.
    /// </summary>
    private List<Tip> tips = new List<Tip>();

    public class Tip
    {
        public string content;
        public TipType moveType;

        public Tip(string _content, TipType _moveType)
        {
            content = _content;
            moveType = _moveType;
        }
    }

    public enum TipType
    {
        Pop,
    }

    protected override void OnInitCfg()
    {
        base.OnInitCfg();
        sortWindow = false;
    }

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        tipParent = uiPrefab.GetChildControl<Transform>("TipParent").gameObject;
        lblTipTmp = uiPrefab.GetChildControl<Transform>("Lbl_Countdown").gameObject;
        lblTipTmp.gameObject.SetActive(false);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        // The update and timer hooks are removed again in OnPreClose, so ticks only reach this
        // window while it is open.
        EventDelegate.Add(WindowManager.Instance.onUpdate, Update);
        Launch.TimerInSecond += UpdateInSecond;
    }

	protected override void OnOpen()
	{
		base.OnOpen ();

        Depth = 1;
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        EventDelegate.Remove(WindowManager.Instance.onUpdate, Update);
        Launch.TimerInSecond -= UpdateInSecond;
    }

    protected override void OnClose()
    {
        base.OnClose();
        // Drops tips still waiting and destroys every clone left under TipParent, so a reopened
        // window starts empty.
        tips.Clear();
        for (int i = 0; i < tipParent.transform.childCount; i++)
        {
            tipParent.transform.GetChild(i).gameObject.Destroy();
        }
    }

    public void Update()
    {
        // currentTime keeps falling while the queue is empty, so a tip that arrives after a pause
        // is shown on the next frame.
        currentTime -= RealTime.deltaTime;
        if (tips.Count > 0 && currentTime <= 0)
        {
            var tipInfo = tips[0];
            ShowTip(tipInfo);
            currentTime = intervalTime;
            tips.RemoveAt(0);
        }
    }

    public void OpenWindow(int _count)
    {
        // A non-positive count neither opens the window nor changes a countdown already running.
        if(_count <= 0)
        {
            return;
        }

        count = _count;

        if (!hasOpen)
        {
            Open();
        }
    }

    private void UpdateInSecond()
    {
        if (count <= 0)
        {
            return;
        }

        // Larger counts log an error and return without queuing or decrementing.
        if (count > 5)
        {
            Debug.LogError("配置错误,当前显示只支持最大值到5,没有多余的图片字");
            return;
        }

        string countStr = string.Format("CD{0}", count);

        AddTips(new Tip(countStr, TipType.Pop));

        count--;
    }

    void AddTips(params Tip[] _tips)
    {
        if (_tips == null || _tips.Length <= 0) return;
        for (int i = 0; i < _tips.Length; i++)
        {
            tips.Add(_tips[i]);
        }
    }

    void ShowTip(Tip _tip)
    {
        GameObject temp = null;
        float totalTime = 0;
        switch (_tip.moveType)
        {
            case TipType.Pop:
                temp = NGUITools.AddChild(tipParent, lblTipTmp);
                temp.SetActive(true);
                temp.transform.localPosition = lblTipTmp.transform.localPosition;
                float tweenAlphaTime = 0;
                float tweenScaleTime = 0;
                TweenAlpha tweenAlpha = temp.GetComponent<TweenAlpha>();
                if (tweenAlpha != null)
                {
                    tweenAlpha.PlayForward();
                    tweenAlphaTime = tweenAlpha.delay + tweenAlpha.duration;
                }
                TweenScale tweenScale = temp.GetComponent<TweenScale>();
                if (tweenScale != null)
                {
                    tweenScale.PlayForward();
                    tweenScaleTime = tweenScale.delay + tweenScale.duration;
                }
                totalTime = Mathf.Max(tweenAlphaTime, tweenScaleTime);
                break;
            default:
                break;
        }
        var labels = temp.GetComponentsInChildren<UILabelEx>(true);
        foreach (var item in labels)
        {
            item.text = _tip.content;
        }

        // The count is decremented before the tip is shown, so showing "CD1" captures 0. Starting
        // from 3, the tips CD3, CD2 and CD1 capture 2, 1 and 0, and only the last timer closes the
        // window.
        int shownCount = count;
        TimerCallBack.StartTimer("CountDownTipDEstroy_" + count, totalTime,
        delegate ()
        {
            temp.DestroyImmediate();
            if (shownCount == 0)
            {
                Close();
            }
        });
    }
}
