using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class ProtobufSerializer : TypeModel
{
    // Mapping between types and ProtoBuf-net "keys"
    static readonly Dictionary<Type, int> knownTypes = new Dictionary<Type, int>();

    /// <summary>
    /// Empty constructor; the type-to-key table is static and shared by all instances.
    /// </summary>
    public ProtobufSerializer() 
    {
    }
}
