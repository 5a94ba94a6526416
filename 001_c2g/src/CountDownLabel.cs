using System;
using UnityEngine;

/// <summary>
/// A label showing the time left until it expires, once a second: "01:02:03", or in days and
/// hours ("2d 5h") with useDayHour.
/// </summary>
public class CountDownLabel : UILabel
{
    public bool useDayHour = false;

    DateTime expiredTime;
    float nextUpdate;

    public void SetExpiredTime(DateTime _time)
    {
        expiredTime = _time;
        nextUpdate = 0f;
    }

    public override void Update()
    {
        base.Update();
        if (Time.realtimeSinceStartup < nextUpdate)
        {
            return;
        }
        nextUpdate = Time.realtimeSinceStartup + 1f;
        TimeSpan left = expiredTime - DateTime.Now;
        if (left < TimeSpan.Zero)
        {
            left = TimeSpan.Zero;
        }
        text = useDayHour ? string.Format("{0}d {1}h", left.Days, left.Hours)
            : string.Format("{0:00}:{1:00}:{2:00}", (int)left.TotalHours, left.Minutes, left.Seconds);
    }
}
