/*
 * Protobuf enum for a mercenary's source, 0 to 2; NONE is 0 and so the default.
 */
using ProtoBuf;

namespace core.ProtoEnum
{
	[ProtoContract(Name = @"MercenaryType")]
	public enum MercenaryType
	{
		
		[ProtoEnum(Name = @"NONE", Value = 0)]
		NONE = 0,
		
		[ProtoEnum(Name = @"FRIEND", Value = 1)]
		FRIEND = 1,
		
		[ProtoEnum(Name = @"SYSTEM_RECOMMEND", Value = 2)]
		SYSTEM_RECOMMEND = 2
	}
	
}
