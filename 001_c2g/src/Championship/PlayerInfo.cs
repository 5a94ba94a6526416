/*
 * Copies one server championship record: the two int flags become bools, with any nonzero value
 * read as true, and the group number is cast to JBSGroupNo.
 */
namespace Championship
{
	/// <summary>
	/// The player's own championship state.
	/// </summary>
	public class PlayerInfo
	{
		public long cid;

		public bool applyStatus;

		public bool rewardStatus;

		public long roomNo;

		public JBSGroupNo groupNo;

		public void SetData(core.JinBiaoSai.playerInfo _data)
		{
			cid = _data.cid;
			applyStatus = _data.applyStatus != 0;
			rewardStatus = _data.rewardStatus != 0;
			roomNo = _data.roomNo;
			groupNo = (JBSGroupNo)_data.groupNo;
		}
	}
}
