/*
 * Protobuf enum of three invite outcomes, numbered 1 to 3, with Invite_Success as 1 rather than 0.
 */
using ProtoBuf;

namespace core.ProtoEnum
{
	[ProtoContract(Name = @"KaKaoInviteResult")]
	public enum KaKaoInviteResult
	{
		
		[ProtoEnum(Name = @"Invite_Success", Value = 1)]
		Invite_Success = 1,
		
		[ProtoEnum(Name = @"Invite_HasInvite", Value = 2)]
		Invite_HasInvite = 2,
		
		[ProtoEnum(Name = @"Invite_notFound", Value = 3)]
		Invite_notFound = 3
	}
	
}
