/*
 * Protobuf enum for guild join outcomes, numbered 0 to 7; the wire carries only the numbers.
 */
using ProtoBuf;

namespace core.ProtoEnum
{
	[ProtoContract(Name = @"GuildJoinResult")]
	public enum GuildJoinResult
	{
		
		[ProtoEnum(Name = @"GuildJoin_Success", Value = 0)]
		GuildJoin_Success = 0,
		
		[ProtoEnum(Name = @"GuildJoin_AlreadyJoin", Value = 1)]
		GuildJoin_AlreadyJoin = 1,
		
		[ProtoEnum(Name = @"GuildJoin_JoinOther", Value = 2)]
		GuildJoin_JoinOther = 2,
		
		[ProtoEnum(Name = @"GuildJoin_GuildNotExists", Value = 3)]
		GuildJoin_GuildNotExists = 3,
		
		[ProtoEnum(Name = @"GuildJoin_GuildMemberFull", Value = 4)]
		GuildJoin_GuildMemberFull = 4,
		
		[ProtoEnum(Name = @"GuildJoin_Error", Value = 5)]
		GuildJoin_Error = 5,
		
		/// <summary>
		/// Unlike its neighbours, this member and its wire name drop the GuildJoin_ prefix.
		/// </summary>
		[ProtoEnum(Name = @"GuildCoolDown", Value = 6)]
		GuildCoolDown = 6,

		/// <summary>
		/// New members go after 7 so existing numbers keep their meaning to peers.
		/// </summary>
		[ProtoEnum(Name = @"GuildJoin_RejectSuccess", Value = 7)]
		GuildJoin_RejectSuccess = 7
	}
	
}
