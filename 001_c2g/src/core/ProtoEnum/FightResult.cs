/*
 * Declares the protobuf-net enum of fight results, where 0 is None, so default(FightResult) is
 * neither Win nor Lose.
 */
namespace core.ProtoEnum
{
    [ProtoBuf.ProtoContract(Name="FightResult")]
    public enum FightResult
    {
        [ProtoBuf.ProtoEnum(Name="FightResult_None", Value=0)]
        FightResult_None = 0,
        [ProtoBuf.ProtoEnum(Name="FightResult_Win", Value=1)]
        FightResult_Win = 1,
        [ProtoBuf.ProtoEnum(Name="FightResult_Lose", Value=2)]
        FightResult_Lose = 2
    }
}
