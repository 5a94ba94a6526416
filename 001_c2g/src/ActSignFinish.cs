/*
 * Announces the reward for the current sign-in day. Open picks this month's reward entry at the
 * sign-in count minus one and stores its index for RefreshWnd, which adds the base count and, when
 * _vip is set, that count times the day's VIP multiplier.
 */
using System;
public class ActSignFinish : PluginSingleton<ActSignFinish>
{
    int index;
    RewardStruct item;

    public ActSignFinish()
	{
	}
    public void Open(int _month, bool _normal, bool _vip)
    {
        SignRwdInfo rwdInfo = PluginSingleton<ActivityMgr>.Instance.GetSignRwdInfo(
            PluginSingleton<VersionMgr>.Instance.Now.Month);

        if (rwdInfo == null)
            return;

        // Sign-in count is one-based, so day 3 maps to list index 2; out-of-range counts return
        // before anything is sent.
        this.index = PluginSingleton<ActivityMgr>.Instance.signInCount - 1;
        if (this.index < 0 || this.index >= rwdInfo.itemList.Count)
            return;

        item = rwdInfo.itemList[this.index];
        RefreshWnd(_normal, _vip);
    }

    void RefreshWnd(bool _normal, bool _vip)
    {
        if (item == null)
            return;

        var signIn = RefSignInInfo.GetRef(PluginSingleton<VersionMgr>.Instance.Now.Month);
        if (signIn == null)
            return;

        int normalCount = item.count;
        int showCount = 0;
        if (_normal)
            showCount += normalCount;

        if (_vip)
        {
            // Example: base count 5 with multiplier 2 gives 10, so 15 in all when both flags are
            // set.
            int vipCount = normalCount * signIn.VIPRewardCountList[this.index];
            showCount += vipCount;
        }

        WinMsg.SendMsg(WinMsgType.GetReward, new object[] { new RewardStruct(item.ItemType, item.ItemID, showCount) });
    }
}
