using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading;
using CrystalNetClient;
using UnityEngine;

/// <summary>
/// One TCP connection to a server: the center server (MJSession) or the game server (session).
/// The socket is read on its own thread; what arrives (connected, error, packets) is queued and
/// handed on by DiapatchAllMessage, which Launch calls every frame, so callbacks and message
/// handlers run on the main thread. Frames are read and written by NetworkPacket.
/// </summary>
public class Session
{
    public static Session MJSession;
    public static Session session;

    private static List<Session> sessions = new List<Session>();

    public string name;
    public bool isGameSession;
    // The endpoint named by the config; Login connects to the address it is given.
    public string domainName = string.Empty;
    public string port = string.Empty;
    // Set once the first reply from the server has been handled.
    public bool isEndPointArrive = false;
    public List<EventDelegate> onConnectCallback = new List<EventDelegate>();
    public List<EventDelegate> onSocketError = new List<EventDelegate>();

    private string loginIP;
    private string loginPort;
    private TcpClient client;
    private NetworkStream stream;
    private readonly object sendLock = new object();
    private readonly Queue<KeyValuePair<NetMsgType, NetworkPacket>> received = new Queue<KeyValuePair<NetMsgType, NetworkPacket>>();

    public Session(bool _isGameSession, string _name)
    {
        isGameSession = _isGameSession;
        name = _name;
        sessions.Add(this);
    }

    public bool IsConnected
    {
        get { return stream != null; }
    }

    /// <summary>
    /// Connects to ip:port; a connection already open is closed first.
    /// </summary>
    public void Login(string _ip, string _port)
    {
        Logout();
        loginIP = _ip;
        loginPort = _port;
        isEndPointArrive = false;
        TcpClient tcp = new TcpClient();
        client = tcp;
        Thread thread = new Thread(() => Run(tcp, _ip, int.Parse(_port)));
        thread.IsBackground = true;
        thread.Name = name;
        thread.Start();
    }

    private void Run(TcpClient tcp, string _ip, int _port)
    {
        try
        {
            tcp.Connect(_ip, _port);
            NetworkStream s = tcp.GetStream();
            lock (sendLock)
            {
                if (client != tcp)
                {
                    tcp.Close();
                    return;
                }
                stream = s;
            }
            Enqueue(NetMsgType.MsgType_Connected, null);
            NetworkPacket packet;
            while ((packet = NetworkPacket.ReadFrame(s)) != null)
            {
                Enqueue(NetMsgType.MsgType_Data, packet);
            }
            throw new SocketException((int)SocketError.ConnectionReset);
        }
        catch (Exception e)
        {
            // A connection closed by Logout is no error.
            if (client == tcp)
            {
                Debug.LogWarning(name + " socket error: " + e.Message);
                Enqueue(NetMsgType.MsgType_Error, null);
            }
        }
    }

    private void Enqueue(NetMsgType _type, NetworkPacket _packet)
    {
        lock (received)
        {
            received.Enqueue(new KeyValuePair<NetMsgType, NetworkPacket>(_type, _packet));
        }
    }

    public void Send(NetworkPacket _packet)
    {
        lock (sendLock)
        {
            if (stream == null)
            {
                Debug.LogWarning(name + " is not connected, dropped " + _packet.Opcode + "/" + _packet.Subcode);
                return;
            }
            try
            {
                _packet.WriteFrame(stream);
            }
            catch (Exception e)
            {
                Debug.LogWarning(name + " send failed: " + e.Message);
            }
        }
    }

    public void Logout()
    {
        lock (sendLock)
        {
            // Cleared before the close, so the reading thread takes the close for a logout.
            TcpClient closed = client;
            client = null;
            stream = null;
            if (closed != null)
            {
                closed.Close();
            }
        }
        lock (received)
        {
            received.Clear();
        }
    }

    public static void LogoutAll()
    {
        foreach (Session s in sessions.ToArray())
        {
            s.Logout();
        }
    }

    /// <summary>
    /// The first packet on a new connection: the center server is asked for the client version,
    /// whose reply marks the endpoint as arrived.
    /// </summary>
    public void EnterGamePackage()
    {
        if (!isGameSession)
        {
            Singleton<ClientVersionMgr>.Instance.Send_CheckClientVersion();
        }
    }

    /// <summary>
    /// Connects again to the address of the last Login, a moment later (ReConnectTimer).
    /// </summary>
    public void Retry()
    {
        Singleton<ReConnectTimer>.Instance.StartRetry(this);
    }

    public void ReConnect()
    {
        Login(loginIP, loginPort);
    }

    /// <summary>
    /// Hands on what each session has received, on the calling (main) thread.
    /// </summary>
    public static void DiapatchAllMessage()
    {
        foreach (Session s in sessions.ToArray())
        {
            s.Dispatch();
        }
    }

    private void Dispatch()
    {
        while (true)
        {
            KeyValuePair<NetMsgType, NetworkPacket> item;
            lock (received)
            {
                if (received.Count == 0)
                {
                    return;
                }
                item = received.Dequeue();
            }
            switch (item.Key)
            {
                case NetMsgType.MsgType_Connected:
                    EventDelegate.Execute(onConnectCallback);
                    break;
                case NetMsgType.MsgType_Error:
                    Logout();
                    EventDelegate.Execute(onSocketError);
                    break;
                case NetMsgType.MsgType_Data:
                    PluginSingleton<ProtolHandler>.Instance.DispatchMessage(item.Value);
                    isEndPointArrive = true;
                    break;
            }
        }
    }
}
