/*
 * Protobuf enum of three guild worship kinds, 0 to 2; Worship_Free, 0, is also
 * default(GuildWorshipType).
 */
using ProtoBuf;

namespace core.ProtoEnum
{
	[ProtoContract(Name = @"GuildWorshipType")]
	public enum GuildWorshipType
	{
		
		[ProtoEnum(Name = @"Worship_Free", Value = 0)]
		Worship_Free = 0,
		
		[ProtoEnum(Name = @"Worship_Money", Value = 1)]
		Worship_Money = 1,
		
		[ProtoEnum(Name = @"Worship_Crystal", Value = 2)]
		Worship_Crystal = 2
	}
	
}
