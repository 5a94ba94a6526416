using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Runs named value curves: each goes from one value to another over a time, handing the value
/// to its callback every frame (Launch calls UpdateCurveInfo) and calling the end callback when
/// done. Starting a curve under a running name replaces it.
/// </summary>
public static class GuiCurve
{
    private class CurveInfo
    {
        public float from;
        public float to;
        public float duration;
        public float startTime;
        public Action<float> onUpdate;
        public Action onFinish;
    }

    private static Dictionary<string, CurveInfo> curves = new Dictionary<string, CurveInfo>();

    public static void StartCurve(string _name, string _curveName, float _from, float _to, float _duration, Action<float> _onUpdate, Action _onFinish)
    {
        CurveInfo info = new CurveInfo();
        info.from = _from;
        info.to = _to;
        info.duration = _duration;
        info.startTime = Time.time;
        info.onUpdate = _onUpdate;
        info.onFinish = _onFinish;
        curves[_name] = info;
    }

    public static void UpdateCurveInfo()
    {
        if (curves.Count == 0)
        {
            return;
        }
        foreach (KeyValuePair<string, CurveInfo> pair in new List<KeyValuePair<string, CurveInfo>>(curves))
        {
            CurveInfo info = pair.Value;
            float t = info.duration <= 0f ? 1f : Mathf.Clamp01((Time.time - info.startTime) / info.duration);
            if (info.onUpdate != null)
            {
                info.onUpdate(Mathf.Lerp(info.from, info.to, t));
            }
            if (t >= 1f)
            {
                curves.Remove(pair.Key);
                if (info.onFinish != null)
                {
                    info.onFinish();
                }
            }
        }
    }
}
