using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The tips that tell of a fate or a signet bonus newly in force: a title and what it gives.
/// They show one after another, each for two seconds; the window closes after the last.
/// </summary>
public class FateTipWindow : BaseWindowWrapper<FateTipWindow>
{
    public const float ShowTime = 2f;

    UILabelEx lblTitle;
    UILabelEx lblContent;
    Queue<KeyValuePair<string, string>> tips = new Queue<KeyValuePair<string, string>>();
    float hideTime;

    protected override void OnInitCfg()
    {
        base.OnInitCfg();
        recordOpen = false;
        recordClose = false;
        sortWindow = false;
    }

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        lblTitle = uiPrefab.GetChildControl<UILabelEx>("Lbl_Title");
        lblContent = uiPrefab.GetChildControl<UILabelEx>("Lbl_Content");
    }

    /// <summary>
    /// A fate that opened.
    /// </summary>
    public void AddTips(string _title, string _content)
    {
        AddSuccessiveTip(GameMessage.GetLang("FateOpenTitle", _title), _content);
    }

    /// <summary>
    /// A tip after those waiting.
    /// </summary>
    public void AddSuccessiveTip(string _title, string _content)
    {
        tips.Enqueue(new KeyValuePair<string, string>(_title, _content));
        if (tips.Count == 1)
        {
            DoOpen();
            ShowNext();
            EventDelegate.Add(WindowManager.Instance.onUpdate, UpdateTips);
        }
    }

    void ShowNext()
    {
        KeyValuePair<string, string> tip = tips.Peek();
        lblTitle.text = tip.Key;
        lblContent.text = tip.Value;
        hideTime = RealTime.time + ShowTime;
    }

    void UpdateTips()
    {
        if (RealTime.time < hideTime)
        {
            return;
        }
        tips.Dequeue();
        if (tips.Count > 0)
        {
            ShowNext();
            return;
        }
        EventDelegate.Remove(WindowManager.Instance.onUpdate, UpdateTips);
        DoClose();
    }
}
