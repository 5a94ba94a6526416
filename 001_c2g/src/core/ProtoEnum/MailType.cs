/*
 * Protobuf enum of three mail kinds, numbered 1 to 3; default 0 names none of them.
 */
using ProtoBuf;

namespace core.ProtoEnum
{
	[ProtoContract(Name = @"MailType")]
	public enum MailType
	{
		
		[ProtoEnum(Name = @"MESSAGE", Value = 1)]
		MESSAGE = 1,
		
		[ProtoEnum(Name = @"PRIZE", Value = 2)]
		PRIZE = 2,
		
		[ProtoEnum(Name = @"SWEEPPRIZE", Value = 3)]
		SWEEPPRIZE = 3
	}
	
}
