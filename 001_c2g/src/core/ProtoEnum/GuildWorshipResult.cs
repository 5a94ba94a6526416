/*
 * Protobuf enum for guild worship outcomes, numbered 0 to 6; 0 is success and 1 to 6 name other
 * outcomes.
 */
using ProtoBuf;

namespace core.ProtoEnum
{
	[ProtoContract(Name = @"GuildWorshipResult")]
	public enum GuildWorshipResult
	{
		
		/// <summary>
		/// Worship_Success is 0 and so default(GuildWorshipResult).
		/// </summary>
		[ProtoEnum(Name = @"Worship_Success", Value = 0)]
		Worship_Success = 0,
		
		[ProtoEnum(Name = @"Worship_Failed_Times", Value = 1)]
		Worship_Failed_Times = 1,
		
		/// <summary>
		/// These failure names line up with the paid kinds of GuildWorshipType: money and crystal.
		/// </summary>
		[ProtoEnum(Name = @"Worship_Failed_Money", Value = 2)]
		Worship_Failed_Money = 2,
		
		[ProtoEnum(Name = @"Worship_Failed_Crystal", Value = 3)]
		Worship_Failed_Crystal = 3,
		
		[ProtoEnum(Name = @"Worship_Failed_TeamLevel", Value = 4)]
		Worship_Failed_TeamLevel = 4,
		
		[ProtoEnum(Name = @"Worship_Failed_VipLevel", Value = 5)]
		Worship_Failed_VipLevel = 5,
		
		[ProtoEnum(Name = @"Worship_Error", Value = 6)]
		Worship_Error = 6
	}
	
}
