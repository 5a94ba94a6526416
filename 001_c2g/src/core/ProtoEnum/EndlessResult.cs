/*
 * Declares the protobuf-net enum of endless-level results, numbered 1 to 5; each ProtoEnum Value
 * equals the member's C# value, and that number is what gets serialized.
 */
namespace core.ProtoEnum
{
    [ProtoBuf.ProtoContract(Name="EndlessResult")]
    public enum EndlessResult
    {
        /// <summary>
        /// No member is 0, so default(EndlessResult) holds an unnamed value.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name="EndlessLEVEL_SUCCESS", Value=1)]
        EndlessLEVEL_SUCCESS = 1,
        [ProtoBuf.ProtoEnum(Name="EndlessLEVEL_FAILED", Value=2)]
        EndlessLEVEL_FAILED = 2,
        [ProtoBuf.ProtoEnum(Name="EndlessLEVEL_NOT_LOGIN", Value=3)]
        EndlessLEVEL_NOT_LOGIN = 3,
        [ProtoBuf.ProtoEnum(Name="EndlessLEVEL_CONDITION_FAILED_HEROTYPEONLY", Value=4)]
        EndlessLEVEL_CONDITION_FAILED_HEROTYPEONLY = 4,
        [ProtoBuf.ProtoEnum(Name="EndlessLEVEL_CONDITION_FAILED_EXCEPTHEROTYPE", Value=5)]
        EndlessLEVEL_CONDITION_FAILED_EXCEPTHEROTYPE = 5
    }
}
