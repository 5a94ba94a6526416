namespace core.ProtoEnum
{
    /// <summary>
    /// Where a player logged in from.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="LoginFromFlag")]
    public enum LoginFromFlag
    {
        [ProtoBuf.ProtoEnum(Name="YGP_fltFlash", Value=1)]
        YGP_fltFlash = 1,
    }
}
