namespace core.ProtoEnum
{
  [ProtoBuf.ProtoContract(Name=@"RegUserResult")]
  public enum RegUserResult
  {
    
    [ProtoBuf.ProtoEnum(Name=@"REGUSER_SUCCESS", Value=1)]
    REGUSER_SUCCESS = 1,
            
    [ProtoBuf.ProtoEnum(Name=@"REGUSER_FAILED", Value=2)]
    REGUSER_FAILED = 2,
            
    [ProtoBuf.ProtoEnum(Name=@"REGUSER_USEREXISTS", Value=3)]
    REGUSER_USEREXISTS = 3,
            
    [ProtoBuf.ProtoEnum(Name=@"REGUSER_EMPTYPASS", Value=4)]
    REGUSER_EMPTYPASS = 4,
            
    [ProtoBuf.ProtoEnum(Name=@"REGUSER_IPINBANLIST", Value=6)]
    REGUSER_IPINBANLIST = 6,
            
    [ProtoBuf.ProtoEnum(Name=@"REGUSER_NOTGUEST", Value=9)]
    REGUSER_NOTGUEST = 9
  }
  
}
