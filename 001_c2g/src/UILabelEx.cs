using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The game's label: a "$" language key put on it shows the key's RefLanguage text (the key itself
/// when the table has no row), UpdateCallBack runs once a second while the label is active
/// (countdowns), and SetText can show a new value with an animation.
/// </summary>
public class UILabelEx : UILabel
{
    public List<EventDelegate> UpdateCallBack = new List<EventDelegate>();

    float nextUpdate = 0f;

    public override string text
    {
        get { return base.text; }
        set
        {
            RefLanguage row = value != null && value.StartsWith("$") ? RefLanguage.GetDataByKey(value) : null;
            base.text = row == null ? value : row.Text;
        }
    }

    public override void Update()
    {
        base.Update();
        if (Time.realtimeSinceStartup < nextUpdate)
        {
            return;
        }
        nextUpdate = Time.realtimeSinceStartup + 1f;
        EventDelegate.Execute(UpdateCallBack);
    }

    public void SetText(long _value, UIAnimType _animType)
    {
        SetText(_value.ToString(), _animType);
    }

    public void SetText(string _text, UIAnimType _animType)
    {
        text = _text;
        if (_animType == UIAnimType.GradualChange || _animType == UIAnimType.GradualCAndScaleT)
        {
            TweenAlpha.Begin(gameObject, 0.3f, 1f).from = 0f;
        }
        if (_animType == UIAnimType.ScaleTransform || _animType == UIAnimType.GradualCAndScaleT)
        {
            TweenScale.Begin(gameObject, 0.3f, Vector3.one).from = Vector3.one * 1.5f;
        }
    }
}
