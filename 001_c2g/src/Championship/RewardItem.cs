namespace Championship
{
	/// <summary>
	/// The reward of a round: grade is the round reached, rewardID its reward row.
	/// </summary>
	public class RewardItem
	{
		public int grade;

		public int rewardID;

		public RewardItem(core.JinBiaoSai.rewardItem _data)
		{
			grade = _data.grade;
			rewardID = _data.rewardID;
		}
	}
}
