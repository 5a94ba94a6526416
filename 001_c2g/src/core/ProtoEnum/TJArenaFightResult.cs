namespace core.ProtoEnum
{
    /// <summary>
    /// Outcome of a sky arena fight; NONE while no fight is pending.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="TJArenaFightResult")]
    public enum TJArenaFightResult
    {
        [ProtoBuf.ProtoEnum(Name="TJARENA_FIGHT_NONE", Value=0)]
        TJARENA_FIGHT_NONE = 0,
        [ProtoBuf.ProtoEnum(Name="TJARENA_FIGHT_WIN", Value=1)]
        TJARENA_FIGHT_WIN = 1,
        [ProtoBuf.ProtoEnum(Name="TJARENA_FIGHT_LOSE", Value=2)]
        TJARENA_FIGHT_LOSE = 2
    }
}
