// Part of the server stand-in: the world it answers from, loaded from a text file (world.txt).
using System.Collections.Generic;
using System.IO;

public partial class World
{
    public class Account
    {
        public string user;
        public string password;
        public int uid;
    }

    public class Role
    {
        public uint id;
        public string name;
        public int teamLevel, vipLevel, exp, money, crystal, activity;
        public bool askedRating;
    }

    public class Level
    {
        public int energy, gold, exp;
    }

    public class GameServer
    {
        public int id;
        public string name;
        public int port;
        public int load;
        public int status;
    }

    public int centerPort;
    public string clientVersion = "", assetPath = "", assetVersion = "", announcement = "", versionConstant = "";
    public bool needSign, needCheatCheck;
    public string appSign = "";
    public int rev;
    public string strVer = "";
    public List<GameServer> servers = new List<GameServer>();
    public Dictionary<string, Account> accounts = new Dictionary<string, Account>();
    public Dictionary<string, int> transfers = new Dictionary<string, int>();
    public Dictionary<int, Role> roles = new Dictionary<int, Role>();
    // The newrole line: name, money, crystal, activity, RefCard id.
    public string[] newRole;
    public SortedDictionary<int, string> dbConsts = new SortedDictionary<int, string>();
    public List<string> notices = new List<string>();
    public Dictionary<int, Level> levels = new Dictionary<int, Level>();
    public Dictionary<int, List<core.SettingEntry.data>> settings = new Dictionary<int, List<core.SettingEntry.data>>();

    public static World Load(string path)
    {
        World w = new World();
        foreach (string raw in File.ReadAllLines(path))
        {
            string line = raw.Trim();
            if (line.Length == 0 || line.StartsWith("#"))
            {
                continue;
            }
            string[] f = line.Split('|');
            switch (f[0])
            {
                case "center":
                    w.centerPort = int.Parse(f[1]);
                    break;
                case "client":
                    w.clientVersion = f[1];
                    w.assetPath = f[2];
                    w.assetVersion = f[3];
                    w.announcement = f[4];
                    w.versionConstant = f[5];
                    break;
                case "gate":
                    w.needSign = f[1] == "1";
                    w.needCheatCheck = f[2] == "1";
                    w.appSign = f[3];
                    break;
                case "server":
                    w.servers.Add(new GameServer { id = int.Parse(f[1]), name = f[2], port = int.Parse(f[3]), load = int.Parse(f[4]), status = int.Parse(f[5]) });
                    break;
                case "account":
                    w.accounts[f[1]] = new Account { user = f[1], password = f[2], uid = int.Parse(f[3]) };
                    break;
                case "transfer":
                    w.transfers[f[1]] = int.Parse(f[2]);
                    break;
                case "role":
                    w.roles[int.Parse(f[1])] = new Role
                    {
                        id = uint.Parse(f[2]), name = f[3], teamLevel = int.Parse(f[4]), vipLevel = int.Parse(f[5]),
                        exp = int.Parse(f[6]), money = int.Parse(f[7]), crystal = int.Parse(f[8]), activity = int.Parse(f[9]),
                    };
                    break;
                case "newrole":
                    w.newRole = f;
                    break;
                case "dbconst":
                    w.dbConsts[int.Parse(f[1])] = f[2];
                    break;
                case "notice":
                    w.notices.Add(f[1]);
                    break;
                case "level":
                    w.levels[int.Parse(f[1])] = new Level { energy = int.Parse(f[2]), gold = int.Parse(f[3]), exp = int.Parse(f[4]) };
                    break;
                case "setting":
                    if (!w.settings.ContainsKey(int.Parse(f[1])))
                    {
                        w.settings[int.Parse(f[1])] = new List<core.SettingEntry.data>();
                    }
                    w.settings[int.Parse(f[1])].Add(new core.SettingEntry.data { type = int.Parse(f[2]), value = int.Parse(f[3]), extend = int.Parse(f[4]) });
                    break;
                default:
                    w.LoadGuild(f);
                    w.LoadArena(f);
                    w.LoadActivity(f);
                    w.LoadPve(f);
                    w.LoadFight(f);
                    break;
                case "version":
                    w.rev = int.Parse(f[1]);
                    w.strVer = f[2];
                    break;
            }
        }
        return w;
    }
}
