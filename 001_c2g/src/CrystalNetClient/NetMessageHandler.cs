/*
 * Delegate signatures for receiving a network packet and for reporting a socket error.
 */
namespace CrystalNetClient
{
    public delegate void NetMessageHandler(NetworkPacket msg);
    public delegate void NetEventHandler(object sender, System.Net.Sockets.SocketException ex);
}
