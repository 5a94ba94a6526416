namespace Championship
{
	/// <summary>
	/// One fight of the bracket: its two players, its state and who won (0 while undecided).
	/// </summary>
	public class GroupInfo
	{
		public JBSGroupNo groupNo;

		public long leftCid;

		public long rightCid;

		public long winCid;

		public JBSGroupStatus status;

		public JBSRoomRound round;

		public void SetData(core.JinBiaoSai.groupInfo _data)
		{
			groupNo = (JBSGroupNo)_data.groupNo;
			leftCid = _data.leftCid;
			rightCid = _data.rightCid;
			winCid = _data.winCid;
			status = (JBSGroupStatus)_data.status;
			round = RoomInfo.ConvertTo(groupNo);
		}

		/// <summary>
		/// The other player of the player's fight.
		/// </summary>
		public long GetDefenderCid()
		{
			return leftCid == Singleton<PlayerInforMgr>.Instance.playerInfo.id ? rightCid : leftCid;
		}

		public bool HasPlayer(long _cid)
		{
			return _cid != 0 && (leftCid == _cid || rightCid == _cid);
		}
	}
}
