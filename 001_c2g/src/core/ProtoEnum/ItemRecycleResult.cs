/*
 * Protobuf enum of 15 outcomes for recycling an item, numbered 1 to 15 on the wire; 1 is success,
 * and the rest name a failure or an unmet requirement.
 */
using ProtoBuf;

namespace core.ProtoEnum
{
	[ProtoContract(Name = @"ItemRecycleResult")]
	public enum ItemRecycleResult
	{
		
		/// <summary>
		/// Since success is 1, default(ItemRecycleResult), which is 0, is neither success nor any
		/// listed outcome.
		/// </summary>
		[ProtoEnum(Name = @"ITEM_RECYCLE_SUCCESS", Value = 1)]
		ITEM_RECYCLE_SUCCESS = 1,
		
		[ProtoEnum(Name = @"ITEM_RECYCLE_FAILED", Value = 2)]
		ITEM_RECYCLE_FAILED = 2,
		
		[ProtoEnum(Name = @"ITEM_RECYCLE_NOT_LOGIN", Value = 3)]
		ITEM_RECYCLE_NOT_LOGIN = 3,
		
		[ProtoEnum(Name = @"ITEM_RECYCLE_NOT_ENOUGH_LEVEL", Value = 4)]
		ITEM_RECYCLE_NOT_ENOUGH_LEVEL = 4,
		
		[ProtoEnum(Name = @"ITEM_RECYCLE_NOT_ENOUGH_STARLEVEL", Value = 5)]
		ITEM_RECYCLE_NOT_ENOUGH_STARLEVEL = 5,
		
		[ProtoEnum(Name = @"ITEM_RECYCLE_NOT_ENOUGH_QUALITY", Value = 6)]
		ITEM_RECYCLE_NOT_ENOUGH_QUALITY = 6,
		
		[ProtoEnum(Name = @"ITEM_RECYCLE_NOT_ENOUGH_CRYSTAL", Value = 7)]
		ITEM_RECYCLE_NOT_ENOUGH_CRYSTAL = 7,
		
		[ProtoEnum(Name = @"ITEM_RECYCLE_NOT_ENOUGH_GOLD", Value = 8)]
		ITEM_RECYCLE_NOT_ENOUGH_GOLD = 8,
		
		[ProtoEnum(Name = @"ITEM_RECYCLE_NOT_ENOUGH_RUNE", Value = 9)]
		ITEM_RECYCLE_NOT_ENOUGH_RUNE = 9,
		
		[ProtoEnum(Name = @"ITEM_RECYCLE_NOT_ENOUGH_EVOLUTIONSTONE", Value = 10)]
		ITEM_RECYCLE_NOT_ENOUGH_EVOLUTIONSTONE = 10,
		
		[ProtoEnum(Name = @"ITEM_RECYCLE_IN_CARDTEAM", Value = 11)]
		ITEM_RECYCLE_IN_CARDTEAM = 11,
		
		/// <summary>
		/// Numbers run 1 to 15 without gaps; a new outcome takes 16 or above so existing numbers
		/// keep their meaning.
		/// </summary>
		[ProtoEnum(Name = @"ITEM_RECYCLE_ITEM_IS_NULL", Value = 12)]
		ITEM_RECYCLE_ITEM_IS_NULL = 12,
		
		[ProtoEnum(Name = @"ITEM_RECYCLE_EQUIP_LOW_ENHANCELEVEL", Value = 13)]
		ITEM_RECYCLE_EQUIP_LOW_ENHANCELEVEL = 13,
		
		[ProtoEnum(Name = @"ITEM_RECYCLE_EQUIP_IN_USE", Value = 14)]
		ITEM_RECYCLE_EQUIP_IN_USE = 14,
		
		/// <summary>
		/// Like its siblings, this member's wire name is identical to its C# name, so a generated
		/// schema shows the same text.
		/// </summary>
		[ProtoEnum(Name = @"ITEM_RECYCLE_NOT_ENOUGH_UNIFORM", Value = 15)]
		ITEM_RECYCLE_NOT_ENOUGH_UNIFORM = 15
	}
	
}
