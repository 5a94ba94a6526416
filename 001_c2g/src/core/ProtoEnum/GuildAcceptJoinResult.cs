/*
 * Protobuf enum for the outcome of handling a guild join request, with values 0 to 5 sent as
 * numbers.
 */
using ProtoBuf;

namespace core.ProtoEnum
{
	[ProtoContract(Name = @"GuildAcceptJoinResult")]
	public enum GuildAcceptJoinResult
	{
		
		/// <summary>
		/// Success is 0, which is also default(GuildAcceptJoinResult), so an unassigned result
		/// reads as success.
		/// </summary>
		[ProtoEnum(Name = @"GuildAcceptJoin_Success", Value = 0)]
		GuildAcceptJoin_Success = 0,
		
		[ProtoEnum(Name = @"GuildAcceptJoin_Reject", Value = 1)]
		GuildAcceptJoin_Reject = 1,
		
		[ProtoEnum(Name = @"GuildAcceptJoin_Failure_Full", Value = 2)]
		GuildAcceptJoin_Failure_Full = 2,
		
		[ProtoEnum(Name = @"GuildAcceptJoin_Failure_NoSuchRequest", Value = 3)]
		GuildAcceptJoin_Failure_NoSuchRequest = 3,
		
		[ProtoEnum(Name = @"GuildAcceptJoin_Failure_NoPerm", Value = 4)]
		GuildAcceptJoin_Failure_NoPerm = 4,
		
		[ProtoEnum(Name = @"GuildAcceptJoin_Error", Value = 5)]
		GuildAcceptJoin_Error = 5
	}
	
}
