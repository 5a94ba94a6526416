/*
 * Protobuf enum for guild upgrade outcomes, numbered 0 to 3 on the wire.
 */
using ProtoBuf;

namespace core.ProtoEnum
{
	[ProtoContract(Name = @"GuildUpgradeResult")]
	public enum GuildUpgradeResult
	{
		
		/// <summary>
		/// Success is 0, so default(GuildUpgradeResult) reads as success.
		/// </summary>
		[ProtoEnum(Name = @"GuildUpgrade_Success", Value = 0)]
		GuildUpgrade_Success = 0,
		
		[ProtoEnum(Name = @"GuildUpgrade_Failure_Donate", Value = 1)]
		GuildUpgrade_Failure_Donate = 1,
		
		[ProtoEnum(Name = @"GuildUpgrade_Failure_Max", Value = 2)]
		GuildUpgrade_Failure_Max = 2,
		
		[ProtoEnum(Name = @"GuildUpgrade_Error", Value = 3)]
		GuildUpgrade_Error = 3
	}
	
}
