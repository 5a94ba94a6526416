/*
 * Protobuf enum for a player's join state toward a guild, 0 to 2; 0, NotRequest, is also its
 * default.
 */
using ProtoBuf;

namespace core.ProtoEnum
{
	[ProtoContract(Name = @"GuildJoinState")]
	public enum GuildJoinState
	{
		
		[ProtoEnum(Name = @"NotRequest", Value = 0)]
		NotRequest = 0,
		
		[ProtoEnum(Name = @"Requested", Value = 1)]
		Requested = 1,
		
		[ProtoEnum(Name = @"AlreadyIn", Value = 2)]
		AlreadyIn = 2
	}
	
}
