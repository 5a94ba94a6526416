/*
 * Protobuf enum for which kind of item a composite acts on, 1 to 3; its none kind is 1, not 0.
 */
using ProtoBuf;

namespace core.ProtoEnum
{
	[ProtoContract(Name = @"ItemCompositeType")]
	public enum ItemCompositeType
	{
		
		[ProtoEnum(Name = @"COMPOSITE_TYPE_NONE", Value = 1)]
		COMPOSITE_TYPE_NONE = 1,
		
		[ProtoEnum(Name = @"COMPOSITE_TYPE_RUNE", Value = 2)]
		COMPOSITE_TYPE_RUNE = 2,
		
		[ProtoEnum(Name = @"COMPOSITE_TYPE_EQUIP", Value = 3)]
		COMPOSITE_TYPE_EQUIP = 3
	}
	
}
