/*
 * Animates a UIProgressBar's value: Begin takes the bar's current value as the start, and each
 * tween update sets the linear blend toward the target.
 */
using UnityEngine;

/// <summary>
/// Moves a progress bar's value to a new one.
/// </summary>
public class TweenProgress : UITweener
{
    public float from;
    public float to;

    protected override void OnUpdate(float factor, bool isFinished)
    {
        // Needs a UIProgressBar on the tweened object.
        GetComponent<UIProgressBar>().value = Mathf.Lerp(from, to, factor);
    }

    public static TweenProgress Begin(GameObject go, float duration, float progress)
    {
        TweenProgress comp = UITweener.Begin<TweenProgress>(go, duration);
        comp.from = go.GetComponent<UIProgressBar>().value;
        comp.to = progress;
        return comp;
    }
}
