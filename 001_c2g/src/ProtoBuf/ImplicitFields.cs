/*
 * Selects which members are serialized when none are marked explicitly.
 */
namespace ProtoBuf
{
    public enum ImplicitFields
    {
        None = 0,
        AllPublic = 1,
        AllFields = 2
    }
}
