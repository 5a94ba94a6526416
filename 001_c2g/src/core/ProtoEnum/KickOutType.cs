/*
 * Protobuf enum giving why a session is kicked out, numbered 1 to 4; default(KickOutType), 0,
 * names no reason.
 */
using ProtoBuf;

namespace core.ProtoEnum
{
	[ProtoContract(Name = @"KickOutType")]
	public enum KickOutType
	{
		
		[ProtoEnum(Name = @"SERVER_CLOSE", Value = 1)]
		SERVER_CLOSE = 1,
		
		[ProtoEnum(Name = @"OTHER_PLACE_LOGIN", Value = 2)]
		OTHER_PLACE_LOGIN = 2,
		
		[ProtoEnum(Name = @"ACCOUNT_BANNED", Value = 3)]
		ACCOUNT_BANNED = 3,
		
		[ProtoEnum(Name = @"PUNISHMENT", Value = 4)]
		PUNISHMENT = 4
	}
	
}
