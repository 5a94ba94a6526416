/*
 * Protobuf enum telling personal from guild mercenaries, as 1 and 2; default 0 names neither.
 */
using ProtoBuf;

namespace core.ProtoEnum
{
	[ProtoContract(Name = @"GuildMercenaryType")]
	public enum GuildMercenaryType
	{
		
		[ProtoEnum(Name = @"GuildMercenaryType_Personal", Value = 1)]
		GuildMercenaryType_Personal = 1,
		
		[ProtoEnum(Name = @"GuildMercenaryType_Guild", Value = 2)]
		GuildMercenaryType_Guild = 2
	}
	
}
