namespace core.ProtoEnum
{
    /// <summary>
    /// Kinds of a player's setting entry; HEADER and NAME have the numbers of SettingType's
    /// PLAYER_ICON and PLAYER_NAME.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="Setting")]
    public enum Setting
    {
        [ProtoBuf.ProtoEnum(Name="HEADER", Value=1)]
        HEADER = 1,
        [ProtoBuf.ProtoEnum(Name="NAME", Value=2)]
        NAME = 2,
        [ProtoBuf.ProtoEnum(Name="BUY_GEM_COUNT", Value=3)]
        BUY_GEM_COUNT = 3,
        [ProtoBuf.ProtoEnum(Name="BUY_EQUIP_COUNT", Value=4)]
        BUY_EQUIP_COUNT = 4,
        [ProtoBuf.ProtoEnum(Name="BUY_CARD_COUNT", Value=5)]
        BUY_CARD_COUNT = 5,
    }
}
