/*
 * Holds one exchange-reward entry copied from a core data record, converting its condition and
 * reward data through RefReward.GetRewardList.
 */
using System.Collections.Generic;

public class ExchangeRwdInfo
{
	public int refId;
	public List<RewardStruct> condition = new List<RewardStruct>();
	public List<RewardStruct> itemList = new List<RewardStruct>();
	public int recieved;
	public int recieveLimit;
	/// <summary>
	/// Overwrites all five fields, so the empty lists set at construction are replaced on each
	/// call.
	/// </summary>
	public void SetData(core.ExchangeRewardInfo.data _data)
	{
		this.refId = _data.refid;
		this.recieved = _data.recieved;
		this.recieveLimit = _data.recieveLimit;
		this.condition = RefReward.GetRewardList(_data.conditon);
		this.itemList = RefReward.GetRewardList(_data.rewards);
	}
}
