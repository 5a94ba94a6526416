namespace core.ProtoEnum
{
  [ProtoBuf.ProtoContract(Name=@"ReceiveRewardStatus")]
  public enum ReceiveRewardStatus
  {
    
    [ProtoBuf.ProtoEnum(Name=@"RECEIVEREWARD_NONE", Value=1)]
    RECEIVEREWARD_NONE = 1,
            
    [ProtoBuf.ProtoEnum(Name=@"RECEIVEREWARD_NOTOBTAINED", Value=2)]
    RECEIVEREWARD_NOTOBTAINED = 2,
            
    [ProtoBuf.ProtoEnum(Name=@"RECEIVEREWARD_OBTAINED", Value=3)]
    RECEIVEREWARD_OBTAINED = 3,
            
    [ProtoBuf.ProtoEnum(Name=@"RECEIVEREWARD_NOTCOMPLETE", Value=4)]
    RECEIVEREWARD_NOTCOMPLETE = 4
  }
  
}
