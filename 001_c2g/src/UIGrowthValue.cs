/*
 * Counts a label's number from one value to another as a tween: Begin sets both ends and the
 * duration, and each update writes the rounded blend as text.
 */
using UnityEngine;

/// <summary>
/// Counts a label's number up (or down) from one value to another.
/// </summary>
public class UIGrowthValue : UITweener
{
    public float from;
    public float to;
    public LabelType labelType = LabelType.Type_NormalNumber;

    protected override void OnUpdate(float factor, bool isFinished)
    {
        // Rounds the blend to an integer: from 0 to 10 at factor 0.26 writes "3".
        GetComponent<UILabel>().text = Mathf.RoundToInt(Mathf.Lerp(from, to, factor)).ToString();
    }

    public static UIGrowthValue Begin(UILabel _label, float _from, float _to, float _duration, LabelType _type = LabelType.Type_NormalNumber)
    {
        UIGrowthValue comp = UITweener.Begin<UIGrowthValue>(_label.gameObject, _duration);
        comp.from = _from;
        comp.to = _to;
        comp.labelType = _type;
        return comp;
    }
}
