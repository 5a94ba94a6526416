/*
 * Lets a message expose its extension storage, optionally creating it when it is missing.
 */
namespace ProtoBuf
{
    public interface IExtensible
    {
        IExtension GetExtensionObject(bool createIfMissing);
    }
}
