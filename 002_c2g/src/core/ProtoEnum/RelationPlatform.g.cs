namespace core.ProtoEnum
{
  [ProtoBuf.ProtoContract(Name=@"RelationPlatform")]
  public enum RelationPlatform
  {
    
    [ProtoBuf.ProtoEnum(Name=@"UNKNOWN", Value=0)]
    UNKNOWN = 0,
            
    [ProtoBuf.ProtoEnum(Name=@"WECHAT", Value=1)]
    WECHAT = 1,
            
    [ProtoBuf.ProtoEnum(Name=@"QQ", Value=2)]
    QQ = 2,
            
    [ProtoBuf.ProtoEnum(Name=@"WEIBO", Value=3)]
    WEIBO = 3
  }
  
}
