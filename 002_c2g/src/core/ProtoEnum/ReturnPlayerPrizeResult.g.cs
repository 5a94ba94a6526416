namespace core.ProtoEnum
{
  [ProtoBuf.ProtoContract(Name=@"ReturnPlayerPrizeResult")]
  public enum ReturnPlayerPrizeResult
  {
    
    [ProtoBuf.ProtoEnum(Name=@"ReturnPlayerPrizeResult_Success", Value=0)]
    ReturnPlayerPrizeResult_Success = 0,
            
    [ProtoBuf.ProtoEnum(Name=@"ReturnPlayerPrizeResult_Failure_Level", Value=1)]
    ReturnPlayerPrizeResult_Failure_Level = 1,
            
    [ProtoBuf.ProtoEnum(Name=@"ReturnPlayerPrizeResult_Failure_BagFull", Value=2)]
    ReturnPlayerPrizeResult_Failure_BagFull = 2,
            
    [ProtoBuf.ProtoEnum(Name=@"ReturnPlayerPrizeResult_Failure_Days", Value=3)]
    ReturnPlayerPrizeResult_Failure_Days = 3,
            
    [ProtoBuf.ProtoEnum(Name=@"ReturnPlayerPrizeResult_Failure_NoOpen", Value=4)]
    ReturnPlayerPrizeResult_Failure_NoOpen = 4,
            
    [ProtoBuf.ProtoEnum(Name=@"ReturnPlayerPrizeResult_Failure_AlreadyAccept", Value=5)]
    ReturnPlayerPrizeResult_Failure_AlreadyAccept = 5,
            
    [ProtoBuf.ProtoEnum(Name=@"ReturnPlayerPrizeResult_Error", Value=6)]
    ReturnPlayerPrizeResult_Error = 6
  }
  
}
