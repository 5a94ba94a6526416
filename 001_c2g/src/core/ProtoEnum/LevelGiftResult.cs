/*
 * Protobuf enum for level gift claim outcomes, numbered 0 to 4 on the wire.
 */
using ProtoBuf;

namespace core.ProtoEnum
{
	[ProtoContract(Name = @"LevelGiftResult")]
	public enum LevelGiftResult
	{
		
		/// <summary>
		/// ERR_SUCCESS is 0, so despite its ERR_ prefix it is also default(LevelGiftResult).
		/// </summary>
		[ProtoEnum(Name = @"ERR_SUCCESS", Value = 0)]
		ERR_SUCCESS = 0,
		
		[ProtoEnum(Name = @"ERR_UNKNWON", Value = 1)]
		ERR_UNKNWON = 1,
		
		[ProtoEnum(Name = @"ERR_GIFT_NOT_EXIST", Value = 2)]
		ERR_GIFT_NOT_EXIST = 2,
		
		[ProtoEnum(Name = @"ERR_FETCH_LEVEL_NOT_ENOUGH", Value = 3)]
		ERR_FETCH_LEVEL_NOT_ENOUGH = 3,
		
		[ProtoEnum(Name = @"ERR_GIFT_FETCHED", Value = 4)]
		ERR_GIFT_FETCHED = 4
	}
	
}
