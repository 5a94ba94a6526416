/*
 * Protobuf enum of 18 outcomes for glory arena actions, numbered 1 to 18 on the wire, one of them
 * Glory_Success.
 */
using ProtoBuf;

namespace core.ProtoEnum
{
	[ProtoContract(Name = @"GloryResult")]
	public enum GloryResult
	{
		
		/// <summary>
		/// No member has 0, so default(GloryResult) names no outcome.
		/// </summary>
		[ProtoEnum(Name = @"Glory_NotEnoughLikeTimes", Value = 1)]
		Glory_NotEnoughLikeTimes = 1,
		
		[ProtoEnum(Name = @"Glory_AlreadyInvest", Value = 2)]
		Glory_AlreadyInvest = 2,
		
		[ProtoEnum(Name = @"Glory_ArenaNotEnoughGold", Value = 3)]
		Glory_ArenaNotEnoughGold = 3,
		
		[ProtoEnum(Name = @"Glory_ArenaNotEnoughCrystal", Value = 4)]
		Glory_ArenaNotEnoughCrystal = 4,
		
		[ProtoEnum(Name = @"Glory_InvestTimeExpired", Value = 5)]
		Glory_InvestTimeExpired = 5,
		
		[ProtoEnum(Name = @"Glory_NotEnoughFightTimes", Value = 6)]
		Glory_NotEnoughFightTimes = 6,
		
		[ProtoEnum(Name = @"Glory_FightInCDs", Value = 7)]
		Glory_FightInCDs = 7,
		
		[ProtoEnum(Name = @"Glory_MaxFightBuyTimes", Value = 8)]
		Glory_MaxFightBuyTimes = 8,
		
		[ProtoEnum(Name = @"Glory_PriceNotFound", Value = 9)]
		Glory_PriceNotFound = 9,
		
		[ProtoEnum(Name = @"Glory_DefenderRankChanged", Value = 10)]
		Glory_DefenderRankChanged = 10,
		
		[ProtoEnum(Name = @"Glory_FightInIntense", Value = 11)]
		Glory_FightInIntense = 11,
		
		[ProtoEnum(Name = @"Glory_RankLimit", Value = 12)]
		Glory_RankLimit = 12,
		
		[ProtoEnum(Name = @"Glory_AlreadyChallenged", Value = 13)]
		Glory_AlreadyChallenged = 13,
		
		[ProtoEnum(Name = @"Glory_NOT_OPEN", Value = 14)]
		Glory_NOT_OPEN = 14,
		
		/// <summary>
		/// Unlike the other members, this one has no Glory_ prefix, in both its C# name and its
		/// wire name.
		/// </summary>
		[ProtoEnum(Name = @"CanNotFindPlayer", Value = 15)]
		CanNotFindPlayer = 15,
		
		/// <summary>
		/// Success is 16 rather than 0 or 1, so code testing for success must compare against this
		/// member, not a fixed number.
		/// </summary>
		[ProtoEnum(Name = @"Glory_Success", Value = 16)]
		Glory_Success = 16,
		
		[ProtoEnum(Name = @"Glory_PlayerCheat", Value = 17)]
		Glory_PlayerCheat = 17,
		
		[ProtoEnum(Name = @"Glory_Fight_FAILED", Value = 18)]
		Glory_Fight_FAILED = 18
	}
	
}
