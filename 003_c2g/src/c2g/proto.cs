using ProtoBuf;

namespace c2g {
	#region ProtoObject c2g.S_DelBossLevelInfo.data

	public partial class S_DelBossLevelInfo {
		
	}

	#endregion

	#region ProtoObject c2g.S_DelBossLevelInfoForPrize.data

	public partial class S_DelBossLevelInfoForPrize {
		
	}

	#endregion

	#region ProtoObject c2g.S_DelCard.data

	public partial class S_DelCard {
		
	}

	#endregion

	#region ProtoObject c2g.S_DelCardchip.data

	public partial class S_DelCardchip {
		
	}

	#endregion

	#region ProtoObject c2g.S_DelEquip.data

	public partial class S_DelEquip {
		
	}

	#endregion

	#region ProtoObject c2g.S_DelEquipchip.data

	public partial class S_DelEquipchip {
		
	}

	#endregion

	#region ProtoObject c2g.S_DelFriend.data

	public partial class S_DelFriend {
		
	}

	#endregion

	#region ProtoObject c2g.S_DelFriendInfo.data

	public partial class S_DelFriendInfo {
		
	}

	#endregion

	#region ProtoObject c2g.S_DelFriendRequest.data

	public partial class S_DelFriendRequest {
		
	}

	#endregion

	#region ProtoObject c2g.S_DelFriendRequestInfo.data

	public partial class S_DelFriendRequestInfo {
		
	}

	#endregion

	#region ProtoObject c2g.S_DelFromBlacklist.data

	public partial class S_DelFromBlacklist {
		
	}

	#endregion

	#region ProtoObject c2g.S_DelItem.data

	public partial class S_DelItem {
		
	}

	#endregion

	#region ProtoObject c2g.S_DelJoinRequest.data

	public partial class S_DelJoinRequest {
		
	}

	#endregion

	#region ProtoObject c2g.S_DelLevelProgress.data

	public partial class S_DelLevelProgress {
		
	}

	#endregion

	#region ProtoObject c2g.S_DelMember.data

	public partial class S_DelMember {
		
	}

	#endregion

}
