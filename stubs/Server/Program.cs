// The server stand-in: the game's center server and game servers on 127.0.0.1, answering from
// the world in world.txt (or the file named on the command line), with the cards.txt, items.txt and social.txt
// beside it, until stopped.
using System;
using System.IO;
using System.Threading;

public static class Program
{
    public static void Main(string[] args)
    {
        string path = args.Length > 0 ? args[0] : Path.Combine(AppContext.BaseDirectory, "world.txt");
        StandInServer server = new StandInServer(World.Load(path));
        server.cardWorld = StandInServer.CardWorld.Load(Path.Combine(Path.GetDirectoryName(path), "cards.txt"));
        server.itemWorld = StandInServer.ItemWorld.Load(Path.Combine(Path.GetDirectoryName(path), "items.txt"));
        server.social = StandInServer.SocialWorld.Load(Path.Combine(Path.GetDirectoryName(path), "social.txt"));
        // The client's configuration (its database, made from the shipped SQL), which the stand-in reads as the
        // client does: equipment qualities, rebirth costs, name lengths.
        PluginSingleton<SQLDataMgr>.Instance.OpenDatabase(string.Empty);
        server.Start();
        Console.WriteLine("[Server] center on 127.0.0.1:" + server.world.centerPort);
        foreach (World.GameServer s in server.world.servers)
        {
            Console.WriteLine("[Server] game server " + s.id + " on 127.0.0.1:" + s.port);
        }
        Thread.Sleep(Timeout.Infinite);
    }
}
