namespace core.ProtoEnum
{
  [ProtoBuf.ProtoContract(Name=@"URLQueryType")]
  public enum URLQueryType
  {
    
    [ProtoBuf.ProtoEnum(Name=@"URLQUERYTYPE_NONE", Value=1)]
    URLQUERYTYPE_NONE = 1,
            
    [ProtoBuf.ProtoEnum(Name=@"URLQUERYTYPE_CARD", Value=2)]
    URLQUERYTYPE_CARD = 2,
            
    [ProtoBuf.ProtoEnum(Name=@"URLQUERYTYPE_ARENA_SCORE", Value=3)]
    URLQUERYTYPE_ARENA_SCORE = 3
  }
  
}
