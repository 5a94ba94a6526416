using System.Collections.Generic;
using CrystalNetClient;

/// <summary>
/// Routes each received packet to the handlers registered for its opcode and subcode. Several
/// handlers may share one number; each gets the packet, in the order they registered.
/// </summary>
public class ProtolHandler : PluginSingleton<ProtolHandler>
{
    public delegate void NetMessageHandler(NetworkPacket msg);

    private Dictionary<int, List<NetMessageHandler>> _handlers = new Dictionary<int, List<NetMessageHandler>>();

    private static int Key(int opcode, int subcode)
    {
        return (opcode << 16) | (subcode & 0xffff);
    }

    /// <summary>
    /// Adds a handler for one number. persistent is passed by the callers; a handler stays until
    /// it is unregistered either way.
    /// </summary>
    public void RegisterHandler(int opcode, int subcode, NetMessageHandler handler, bool persistent = false)
    {
        List<NetMessageHandler> list;
        if (!_handlers.TryGetValue(Key(opcode, subcode), out list))
        {
            list = new List<NetMessageHandler>();
            _handlers.Add(Key(opcode, subcode), list);
        }
        list.Add(handler);
    }

    public void UnregisterHandler(int opcode, int subcode, NetMessageHandler handler)
    {
        List<NetMessageHandler> list;
        if (_handlers.TryGetValue(Key(opcode, subcode), out list))
        {
            list.Remove(handler);
        }
    }

    /// <summary>
    /// Hands the packet to every handler of its number. A handler may register or unregister
    /// others while it runs; the ones registered when the packet arrived get it.
    /// </summary>
    public void DispatchMessage(NetworkPacket packet)
    {
        List<NetMessageHandler> list;
        if (_handlers.TryGetValue(Key(packet.Opcode, packet.Subcode), out list))
        {
            foreach (NetMessageHandler handler in list.ToArray())
            {
                handler(packet);
            }
        }
    }
}
