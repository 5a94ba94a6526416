using UnityEngine;

public enum TrainingType 
{
    /// <summary>
    /// Normal is zero, so a default-initialized value reads as Normal.
    /// </summary>
    Normal = 0,//普通 
    Special,//特殊
}
