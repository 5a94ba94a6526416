/*
 * Protobuf enum tagging guild war log entries by kind, numbered 0 to 6; peers match them by
 * number.
 */
using ProtoBuf;

namespace core.ProtoEnum
{
	[ProtoContract(Name = @"GuildWarLogType")]
	public enum GuildWarLogType
	{
		
		/// <summary>
		/// None is 0 and so default(GuildWarLogType), the value an unassigned entry carries.
		/// </summary>
		[ProtoEnum(Name = @"GuildWarLogType_None", Value = 0)]
		GuildWarLogType_None = 0,
		
		[ProtoEnum(Name = @"GuildWarLogType_Plunder_Win", Value = 1)]
		GuildWarLogType_Plunder_Win = 1,
		
		[ProtoEnum(Name = @"GuildWarLogType_LastHit_Obtain_Empty_Stronghold", Value = 2)]
		GuildWarLogType_LastHit_Obtain_Empty_Stronghold = 2,
		
		[ProtoEnum(Name = @"GuildWarLogType_Damage_EmptyStronghold", Value = 3)]
		GuildWarLogType_Damage_EmptyStronghold = 3,
		
		[ProtoEnum(Name = @"GuildWarLogType_Obtain_Others_Stronghold", Value = 4)]
		GuildWarLogType_Obtain_Others_Stronghold = 4,
		
		[ProtoEnum(Name = @"GuildWarLogType_NoLayout_Lose_Stronghold", Value = 5)]
		GuildWarLogType_NoLayout_Lose_Stronghold = 5,
		
		/// <summary>
		/// Members 1 to 6 each name a distinct entry kind; a new kind needs 7 or above.
		/// </summary>
		[ProtoEnum(Name = @"GuildWarLogType_Defence_Success", Value = 6)]
		GuildWarLogType_Defence_Success = 6
	}
	
}
