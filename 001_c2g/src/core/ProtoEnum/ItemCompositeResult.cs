/*
 * Protobuf enum for item composite outcomes, numbered 1 to 7 on the wire, with success as 1.
 */
using ProtoBuf;

namespace core.ProtoEnum
{
	[ProtoContract(Name = @"ItemCompositeResult")]
	public enum ItemCompositeResult
	{
		
		/// <summary>
		/// Since numbering starts at 1, default(ItemCompositeResult) names no outcome; test success
		/// against this member.
		/// </summary>
		[ProtoEnum(Name = @"ITEM_COMPOSITE_SUCCESS", Value = 1)]
		ITEM_COMPOSITE_SUCCESS = 1,
		
		[ProtoEnum(Name = @"ITEM_COMPOSITE_ERROR", Value = 2)]
		ITEM_COMPOSITE_ERROR = 2,
		
		[ProtoEnum(Name = @"ITEM_COMPOSITE_ERROR_ARGUMENT", Value = 3)]
		ITEM_COMPOSITE_ERROR_ARGUMENT = 3,
		
		[ProtoEnum(Name = @"ITEM_COMPOSITE_ERROR_ITEM_NOT_EXISTS", Value = 4)]
		ITEM_COMPOSITE_ERROR_ITEM_NOT_EXISTS = 4,
		
		[ProtoEnum(Name = @"ITEM_COMPOSITE_ERROR_ITEM_NO_REF", Value = 5)]
		ITEM_COMPOSITE_ERROR_ITEM_NO_REF = 5,
		
		[ProtoEnum(Name = @"ITEM_COMPOSITE_ERROR_ITEM_REF_ERROR", Value = 6)]
		ITEM_COMPOSITE_ERROR_ITEM_REF_ERROR = 6,
		
		/// <summary>
		/// New outcomes take 8 or above so peers keep reading old numbers the same way.
		/// </summary>
		[ProtoEnum(Name = @"ITEM_COMPOSITE_ERROR_NOMONEY", Value = 7)]
		ITEM_COMPOSITE_ERROR_NOMONEY = 7
	}
	
}
