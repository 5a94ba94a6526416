namespace core.ProtoEnum
{
  [ProtoBuf.ProtoContract(Name=@"UpdateMailType")]
  public enum UpdateMailType
  {
    
    [ProtoBuf.ProtoEnum(Name=@"UPDATEMAIL_NONE", Value=1)]
    UPDATEMAIL_NONE = 1,
            
    [ProtoBuf.ProtoEnum(Name=@"UPDATEMAIL_UPDATE", Value=2)]
    UPDATEMAIL_UPDATE = 2,
            
    [ProtoBuf.ProtoEnum(Name=@"UPDATEMAIL_DELETE", Value=3)]
    UPDATEMAIL_DELETE = 3
  }
  
}
