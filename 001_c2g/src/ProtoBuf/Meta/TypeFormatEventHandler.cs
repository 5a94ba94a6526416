/*
 * Handler signature for events that pass TypeFormatEventArgs to subscribers.
 */
namespace ProtoBuf.Meta
{
    public delegate void TypeFormatEventHandler(object sender, TypeFormatEventArgs args);
}
