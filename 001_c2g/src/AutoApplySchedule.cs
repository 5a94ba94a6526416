using UnityEngine;

/// <summary>
/// Auto apply schedule defines when EasyCall plugin should
/// reassing static Instance variable for all gameobjects with EasyCall script attached
/// </summary>
public enum AutoApplySchedule 
{
    /// <summary>
    /// Reassing referencies on gameobjects with EasyCall scripts attached when scene loads
    /// </summary>
	OnStart,
    /// <summary>
    /// Reassing referencies on gameobject EasyCall scripts attached when that gameobject is instantiated
    /// </summary>
    OnAwake,
    /// <summary>
    /// Do not use auto assing static Instance variable. 
    /// Use it if you think this could cause problems in your game
    /// </summary>
	Never
 }
