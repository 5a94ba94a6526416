/*
 * Declares the protobuf-net enum of festival-collect results, with success at 0, so
 * default(FestivalCollectRequestResult) is the success value.
 */
namespace core.ProtoEnum
{
    [ProtoBuf.ProtoContract(Name="FestivalCollectRequestResult")]
    public enum FestivalCollectRequestResult
    {
        [ProtoBuf.ProtoEnum(Name="FestivalCollect_Success", Value=0)]
        FestivalCollect_Success = 0,
        [ProtoBuf.ProtoEnum(Name="FestivalCollect_Failure_NeedNore", Value=1)]
        FestivalCollect_Failure_NeedNore = 1,
        [ProtoBuf.ProtoEnum(Name="FestivalCollect_Failure_Full", Value=2)]
        FestivalCollect_Failure_Full = 2,
        /// <summary>
        /// The numbering jumps from 2 to 4, leaving 3 unused; the Value number, not the declaration
        /// order, is what gets serialized.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name="FestivalCollect_Failure_MaxTimes", Value=4)]
        FestivalCollect_Failure_MaxTimes = 4,
        [ProtoBuf.ProtoEnum(Name="FestivalCollect_Error", Value=5)]
        FestivalCollect_Error = 5
    }
}
