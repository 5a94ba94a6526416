using System.Collections.Generic;

/// <summary>
/// The rewards of a sweep: every prize of every sweep, counted together.
/// </summary>
public class SweepResultWindow : BaseWindowWrapper<SweepResultWindow>
{
    public void ViewSweepResult(c2g.S_CleanSweeping.data _data)
    {
        List<RewardStruct> rewards = new List<RewardStruct>();
        foreach (core.CleanSweepingPrize.data sweep in _data.sweepPrizeList)
        {
            rewards.AddRange(RefReward.GetRewardList(sweep.prizeList));
        }
        BaseWindowWrapper<GetRewardWindow>.instance.SetCombineData(rewards);
        BaseWindowWrapper<GetRewardWindow>.Open();
    }
}
