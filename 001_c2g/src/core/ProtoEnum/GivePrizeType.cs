/*
 * Protobuf enum naming four prize kinds by the numbers 1 to 4 written on the wire.
 */
using ProtoBuf;

namespace core.ProtoEnum
{
	[ProtoContract(Name = @"GivePrizeType")]
	public enum GivePrizeType
	{
		
		/// <summary>
		/// No member has 0, though default(GivePrizeType) still holds 0.
		/// </summary>
		[ProtoEnum(Name = @"ARENA_RANKING_PRIZE", Value = 1)]
		ARENA_RANKING_PRIZE = 1,
		
		[ProtoEnum(Name = @"BOSS_LEVEL_PRIZE", Value = 2)]
		BOSS_LEVEL_PRIZE = 2,
		
		[ProtoEnum(Name = @"DAILY_PLAYER_REFRESH_PRIZE", Value = 3)]
		DAILY_PLAYER_REFRESH_PRIZE = 3,
		
		[ProtoEnum(Name = @"ADVENTURE_LEVEL_PRIZE", Value = 4)]
		ADVENTURE_LEVEL_PRIZE = 4
	}
	
}
