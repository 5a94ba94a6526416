using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Shows on a label the time left until a moment, once a second ("01:02:03" after the prefix),
/// and runs onFinished when it is reached.
/// </summary>
public class UICutDown : MonoBehaviour
{
    public List<EventDelegate> onFinished = new List<EventDelegate>();

    UILabel label;
    DateTime dueTime;
    string prefix;
    float nextUpdate;

    public static UICutDown Begin(UILabel _label, DateTime _dueTime, string _prefix = "")
    {
        UICutDown comp = _label.gameObject.AddMissingComponent<UICutDown>();
        comp.label = _label;
        comp.dueTime = _dueTime;
        comp.prefix = _prefix;
        comp.nextUpdate = 0f;
        comp.enabled = true;
        return comp;
    }

    void Update()
    {
        if (Time.realtimeSinceStartup < nextUpdate)
        {
            return;
        }
        nextUpdate = Time.realtimeSinceStartup + 1f;
        TimeSpan left = dueTime - DateTime.Now;
        if (left < TimeSpan.Zero)
        {
            left = TimeSpan.Zero;
        }
        label.text = prefix + string.Format("{0:00}:{1:00}:{2:00}", (int)left.TotalHours, left.Minutes, left.Seconds);
        if (left == TimeSpan.Zero)
        {
            enabled = false;
            EventDelegate.Execute(onFinished);
        }
    }
}
