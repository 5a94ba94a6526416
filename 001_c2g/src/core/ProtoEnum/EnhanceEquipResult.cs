/*
 * Declares the protobuf-net enum of equipment-enhance results; each ProtoEnum Value equals the C#
 * value, so these numbers form the wire contract and renumbering would change it.
 */
namespace core.ProtoEnum
{
    [ProtoBuf.ProtoContract(Name="EnhanceEquipResult")]
    public enum EnhanceEquipResult
    {
        /// <summary>
        /// Zero is a named member here, so default(EnhanceEquipResult) reads as NONE rather than as
        /// an unnamed number.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name="ENHANCE_EQUIP_NONE", Value=0)]
        ENHANCE_EQUIP_NONE = 0,
        [ProtoBuf.ProtoEnum(Name="ENHANCE_EQUIP_SUCCESS", Value=1)]
        ENHANCE_EQUIP_SUCCESS = 1,
        [ProtoBuf.ProtoEnum(Name="ENHANCE_EQUIP_NOTLOGIN", Value=2)]
        ENHANCE_EQUIP_NOTLOGIN = 2,
        [ProtoBuf.ProtoEnum(Name="ENHANCE_EQUIP_TEAMLEVEL_LIMIT", Value=3)]
        ENHANCE_EQUIP_TEAMLEVEL_LIMIT = 3,
        [ProtoBuf.ProtoEnum(Name="ENHANCE_EQUIP_FULL_LEVEL", Value=4)]
        ENHANCE_EQUIP_FULL_LEVEL = 4,
        [ProtoBuf.ProtoEnum(Name="ENHANCE_EQUIP_NOT_ENOUGH_GOLD", Value=5)]
        ENHANCE_EQUIP_NOT_ENOUGH_GOLD = 5
    }
}
