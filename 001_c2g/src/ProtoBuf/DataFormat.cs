/*
 * Encoding choices for a serialized member: zigzag, two's complement, fixed size, or group.
 */
namespace ProtoBuf
{
    public enum DataFormat
    {
        Default = 0,
        ZigZag = 1,
        TwosComplement = 2,
        FixedSize = 3,
        Group = 4
    }
}
