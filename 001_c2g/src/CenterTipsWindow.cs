using UnityEngine;

/// <summary>
/// Short messages in the middle of the screen that fade out one by one; the window closes when
/// the last has gone.
/// </summary>
public class CenterTipsWindow : BaseWindowWrapper<CenterTipsWindow>
{
    UILabel tipTemplate;
    int tipCount = 0;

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

        tipTemplate = uiPrefab.GetChildControl<UILabel>("Lbl_Tips");
        tipTemplate.gameObject.SetActive(false);
    }

    /// <summary>
    /// Shows the lines of text one under another.
    /// </summary>
    public void AddFadeTips(Color _color, string[] _texts)
    {
        AddFadeTips(_color, string.Join("\n", _texts));
    }

    public void AddFadeTips(Color _color, string _text)
    {
        DoOpen();
        GameObject tip = NGUITools.AddChild(uiPrefab, tipTemplate.gameObject);
        tip.SetActive(true);
        UILabel label = tip.GetComponent<UILabel>();
        label.text = _text;
        label.color = _color;
        ++tipCount;
        // Shown for a second, then faded out over one more.
        TweenAlpha fade = TweenAlpha.Begin(tip, 1f, 0f);
        fade.from = 1f;
        fade.delay = 1f;
        EventDelegate.Add(fade.onFinished, () =>
        {
            tip.Destroy();
            if (--tipCount == 0)
            {
                DoClose();
            }
        }, true);
    }
}
