/*
 * Handler signature for events that carry LockContentedEventArgs.
 */
namespace ProtoBuf.Meta
{
    public delegate void LockContentedEventHandler(object sender, LockContentedEventArgs args);
}
