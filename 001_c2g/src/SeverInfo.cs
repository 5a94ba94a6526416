using System;

/// <summary>
/// One game server of the list the center server sends (core.ServerInfo), as the login screens
/// show it.
/// </summary>
public class SeverInfo
{
    public int id;
    // The number shown before the name.
    public int number;
    public string name = string.Empty;
    public int load;
    public ServerStatus status = ServerStatus.None;
    public DateTime openTime;
    public string ip = string.Empty;
    public int port;

    public SeverInfo(core.ServerInfo.data _info)
    {
        id = _info.id;
        number = _info.id;
        name = _info.name;
        load = _info.load;
        status = (ServerStatus)_info.status;
        // The address is an IPv4 number in network order, first byte highest.
        uint a = _info.ip;
        ip = string.Format("{0}.{1}.{2}.{3}", (a >> 24) & 0xff, (a >> 16) & 0xff, (a >> 8) & 0xff, a & 0xff);
        port = _info.port;
    }
}
