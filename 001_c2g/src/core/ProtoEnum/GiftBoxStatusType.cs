/*
 * Protobuf enum for a gift box's state; the wire carries the Value numbers 0 to 3, not the names.
 */
using ProtoBuf;

namespace core.ProtoEnum
{
	[ProtoContract(Name = @"GiftBoxStatusType")]
	public enum GiftBoxStatusType
	{
		
		/// <summary>
		/// Value 0 is default(GiftBoxStatusType), so an unassigned field reads as Bad.
		/// </summary>
		[ProtoEnum(Name = @"GiftBoxStatusType_Bad", Value = 0)]
		GiftBoxStatusType_Bad = 0,
		
		[ProtoEnum(Name = @"GiftBoxStatusType_AlreadyAccepted", Value = 1)]
		GiftBoxStatusType_AlreadyAccepted = 1,
		
		[ProtoEnum(Name = @"GiftBoxStatusType_Acceptable", Value = 2)]
		GiftBoxStatusType_Acceptable = 2,
		
		[ProtoEnum(Name = @"GiftBoxStatusType_NotAcceptable", Value = 3)]
		GiftBoxStatusType_NotAcceptable = 3
	}
	
}
