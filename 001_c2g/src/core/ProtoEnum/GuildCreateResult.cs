/*
 * Protobuf enum for guild creation outcomes, numbered 0 to 5 on the wire.
 */
using ProtoBuf;

namespace core.ProtoEnum
{
	[ProtoContract(Name = @"GuildCreateResult")]
	public enum GuildCreateResult
	{
		
		/// <summary>
		/// Success is 0, the same as default(GuildCreateResult), so an unassigned result reads as
		/// Success.
		/// </summary>
		[ProtoEnum(Name = @"Success", Value = 0)]
		Success = 0,
		
		[ProtoEnum(Name = @"Failed_Unknow", Value = 1)]
		Failed_Unknow = 1,
		
		[ProtoEnum(Name = @"Failed_NameRepeated", Value = 2)]
		Failed_NameRepeated = 2,
		
		[ProtoEnum(Name = @"Failed_NameDirty", Value = 3)]
		Failed_NameDirty = 3,
		
		[ProtoEnum(Name = @"Failed_NameLengthError", Value = 4)]
		Failed_NameLengthError = 4,
		
		[ProtoEnum(Name = @"Failed_AlreadyJoin", Value = 5)]
		Failed_AlreadyJoin = 5
	}
	
}
