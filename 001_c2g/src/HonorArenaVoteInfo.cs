/*
 * Holds one currency's vote limits: SetData stores the configured cap and ratio and sets
 * rewardGetMax to the cap divided by the ratio, rounded; for example, 1000 / 2.5 = 400.
 */
using UnityEngine;

public class HonorArenaVoteInfo
{
    /// <summary>
    /// 配表最大花费
    /// </summary>
    public int maxCost;
    /// <summary>
    /// 可以拿到的最大奖励
    /// </summary>
    public int rewardGetMax;
    public float ratio;

    public bool isGold;

    public void SetData(int _maxCost , float _ratio , bool _isGold)
    {
        maxCost = _maxCost;
        rewardGetMax = Mathf.RoundToInt(_maxCost / _ratio);
        ratio = _ratio;
        isGold = _isGold;
    }

}
