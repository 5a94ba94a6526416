using System.Collections;
using UnityEngine;

/// <summary>
/// An effect that flies along an iTween path (the arguments of iTween.MoveTo: "path", "time",
/// "delay") and finishes at its end; it stays there when _keep is set.
/// </summary>
public class UIPathEffect : UIEffect
{
    public static UIPathEffect BeginEffect(BaseWindow _window, string _name, GameObject _parent, Hashtable _args, bool _keep = false)
    {
        UIPathEffect effect = Create<UIPathEffect>(_window, _name, _parent);
        iTween.MoveTo(effect.gameObject, _args);
        // Timed on the delegator, so it ends even when the widget it flies from is hidden first (a puzzle's gem
        // put back in its pool); one destroyed with its window does not finish.
        CoDelegator.Coroutine(effect.Play(Arg(_args, "time") + Arg(_args, "delay"), _keep));
        return effect;
    }

    static float Arg(Hashtable _args, string _key)
    {
        return _args.ContainsKey(_key) ? System.Convert.ToSingle(_args[_key]) : 0f;
    }

    IEnumerator Play(float _time, bool _keep)
    {
        yield return new WaitForSeconds(_time);
        if (this == null)
        {
            yield break;
        }
        Finish();
        if (!_keep)
        {
            StopEffect();
        }
    }
}
