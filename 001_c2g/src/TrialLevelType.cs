using UnityEngine;

public enum TrialLevelType
{
    /// <summary>
    /// Max follows the real types and works as a bound, not as a level type.
    /// </summary>
    None = 0,
    HideAndSeek,      //捉迷藏 小人
    Nightmare,        //噩梦    怪物
    Max,
}

public enum TrialStatus 
{
    /// <summary>
    /// The names are swapped against their comments. After = 0 is the state before the trial.
    /// </summary>
    After = 0,       //试炼以前  可以接
    Before = 1,      //试炼以后 显示试炼以前 的状态
}
