using System.Collections.Generic;
using CrystalNetClient;

/// <summary>
/// Game constants kept on the server's database, by index.
/// </summary>
public enum DBConstGameType
{
    OnlineAwardOpen = 1,
    ForbiddenProcessList = 2,
}

/// <summary>
/// The server's database constants: Send_QueryDBConst asks for all of them, and the server sends
/// each one (S_DBConstGameValueChg), on the query or whenever it changes.
/// </summary>
public class ServerConstMgr : Singleton<ServerConstMgr>
{
    private Dictionary<int, string> values = new Dictionary<int, string>();

    public void Init()
    {
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(1, 0x0b, OnDBConstGameValueChg, true);
    }

    public void Clear()
    {
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(1, 0x0b, OnDBConstGameValueChg);
        values.Clear();
    }

    public void Send_QueryDBConst()
    {
        NetworkPacket packet = new NetworkPacket();
        packet.Opcode = 1;
        packet.Subcode = 0x0b;
        Launch.session.Send(packet);
    }

    private void OnDBConstGameValueChg(NetworkPacket _msg)
    {
        c2g.S_DBConstGameValueChg.data data = _msg.GetPacketData<c2g.S_DBConstGameValueChg.data>();
        values[data.index] = data.value;
    }

    public string GetValue(DBConstGameType _type)
    {
        string value;
        values.TryGetValue((int)_type, out value);
        return value;
    }
}
