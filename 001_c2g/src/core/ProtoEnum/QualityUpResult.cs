/*
 * Protobuf enum for quality-up outcomes, numbered 1 to 7, with success as 1.
 */
using ProtoBuf;

namespace core.ProtoEnum
{
	[ProtoContract(Name = @"QualityUpResult")]
	public enum QualityUpResult
	{
		
		/// <summary>
		/// default(QualityUpResult) is 0, which names no member, so success must be tested against
		/// QUALITY_UP_SUCCESS.
		/// </summary>
		[ProtoEnum(Name = @"QUALITY_UP_SUCCESS", Value = 1)]
		QUALITY_UP_SUCCESS = 1,
		
		[ProtoEnum(Name = @"QUALITY_UP_FAILED", Value = 2)]
		QUALITY_UP_FAILED = 2,
		
		[ProtoEnum(Name = @"QUALITY_UP_NOT_LOGIN", Value = 3)]
		QUALITY_UP_NOT_LOGIN = 3,
		
		[ProtoEnum(Name = @"QUALITY_UP_NOT_ENOUGH_LEVEL", Value = 4)]
		QUALITY_UP_NOT_ENOUGH_LEVEL = 4,
		
		[ProtoEnum(Name = @"QUALITY_UP_NOT_ENOUGH_GOLD", Value = 5)]
		QUALITY_UP_NOT_ENOUGH_GOLD = 5,
		
		[ProtoEnum(Name = @"QUALITY_UP_NOT_ENOUGH_SPAR", Value = 6)]
		QUALITY_UP_NOT_ENOUGH_SPAR = 6,
		
		/// <summary>
		/// New outcomes need 8 or above so existing numbers keep their meaning.
		/// </summary>
		[ProtoEnum(Name = @"QUALITY_UP_FULL_QUALITY", Value = 7)]
		QUALITY_UP_FULL_QUALITY = 7
	}
	
}
