using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Named timers on the engine's clock: StartTimer calls back after the given seconds, once or
/// every so many seconds, until StopTimer. Starting a name that runs replaces its timer.
/// </summary>
public class TimerCallBack
{
    private static Dictionary<string, object> timers = new Dictionary<string, object>();

    public static void StartTimer(string _name, float _seconds, EventDelegate.Callback _callBack)
    {
        StartTimer(_name, _seconds, false, false, _callBack);
    }

    public static void StartTimer(string _name, float _seconds, bool _repeat, EventDelegate.Callback _callBack)
    {
        StartTimer(_name, _seconds, _repeat, false, _callBack);
    }

    /// <summary>
    /// With _ignoreTimeScale the seconds are real seconds, else game seconds (Time.time).
    /// </summary>
    public static void StartTimer(string _name, float _seconds, bool _repeat, bool _ignoreTimeScale, EventDelegate.Callback _callBack)
    {
        object timer = new object();
        timers[_name] = timer;
        CoDelegator.Coroutine(Run(_name, timer, _seconds, _repeat, _ignoreTimeScale, _callBack));
    }

    public static void StopTimer(string _name)
    {
        timers.Remove(_name);
    }

    private static IEnumerator Run(string _name, object _timer, float _seconds, bool _repeat, bool _ignoreTimeScale, EventDelegate.Callback _callBack)
    {
        do
        {
            float due = (_ignoreTimeScale ? Time.realtimeSinceStartup : Time.time) + _seconds;
            while ((_ignoreTimeScale ? Time.realtimeSinceStartup : Time.time) < due)
            {
                yield return null;
            }
            object current;
            if (!timers.TryGetValue(_name, out current) || current != _timer)
            {
                yield break;
            }
            if (!_repeat)
            {
                timers.Remove(_name);
            }
            _callBack();
        } while (_repeat);
    }
}
