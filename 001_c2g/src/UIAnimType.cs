using UnityEngine;

public enum UIAnimType
{
    None = 0,
    /// <summary>
    /// Values count up from None = 0.
    /// </summary>
    GradualChange, //渐变
    ScaleTransform,//缩放
    GradualCAndScaleT,//渐变缩放
    MoveOffset,//位移
}
