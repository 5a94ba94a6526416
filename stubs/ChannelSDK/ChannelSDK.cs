// Stand-in for the channel SDK (the native library behind IThirdPlatform): answers getSDKConfig's
// numbered commands from sdkconfig.txt (or the file CHANNELSDK_SETTINGS names), signs a player in with this machine's name, logs the
// reports it is sent, and answers every purchase unpaid (only a test may set paying).
using System;
using System.Collections.Generic;
using System.IO;

public static class ChannelSDK
{
    private static Dictionary<string, string> settings;

    private static Dictionary<string, string> Settings
    {
        get
        {
            if (settings == null)
            {
                settings = new Dictionary<string, string>();
                string path = Environment.GetEnvironmentVariable("CHANNELSDK_SETTINGS") ?? Path.Combine(AppContext.BaseDirectory, "sdkconfig.txt");
                if (File.Exists(path))
                {
                    foreach (string raw in File.ReadAllLines(path))
                    {
                        string line = raw.Trim();
                        int eq = line.IndexOf('=');
                        if (line.StartsWith("#") || eq <= 0)
                        {
                            continue;
                        }
                        settings[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
                    }
                }
            }
            return settings;
        }
    }

    public static int Channel
    {
        get
        {
            int channel;
            string value;
            Settings.TryGetValue("channel", out value);
            int.TryParse(value, out channel);
            return channel;
        }
    }

    // The entries of the channel's user centre, from the "usercenter" setting (comma-separated).
    public static string[] UserCenter = Settings.TryGetValue("usercenter", out string entries) ? entries.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries) : new string[0];

    /// <summary>
    /// A command is its number, then "_"-separated arguments; the answer is the number's setting,
    /// or empty.
    /// </summary>
    public static string GetConfig(string command)
    {
        int end = command.IndexOf('_');
        string number = end < 0 ? command : command.Substring(0, end);
        string value;
        if (!Settings.TryGetValue(number, out value))
        {
            value = string.Empty;
        }
        Report("config;" + command);
        return value;
    }

    public static bool CheckUpdate()
    {
        return false;
    }

    public static void Login(bool switchAccount, Action<string, string> onLogin)
    {
        string user = Environment.MachineName.ToLowerInvariant();
        onLogin(user, "token_" + user);
    }

    public static void Logout()
    {
    }

    // Whether purchases are paid: never, unless a test's own call sets it.
    public static bool paying;

    // The order the next purchase pays for, and the orders paid for (the game server asks).
    private static string order;
    private static readonly HashSet<string> paidOrders = new HashSet<string>();

    public static void SetOrder(string orderID)
    {
        order = orderID;
        Report("payorder;" + orderID);
    }

    /// <summary>
    /// No purchase is made here: each one comes back unpaid, unless a test set paying.
    /// </summary>
    public static bool Pay(string payMSG)
    {
        Report("pay;" + payMSG + (paying ? ";paid" : ";unpaid"));
        if (paying && order != null)
        {
            lock (paidOrders)
            {
                paidOrders.Add(order);
            }
        }
        return paying;
    }

    public static bool IsPaid(string orderID)
    {
        lock (paidOrders)
        {
            return orderID != null && paidOrders.Contains(orderID);
        }
    }

    public static void Report(string msg)
    {
        Console.WriteLine("[ChannelSDK] " + msg);
    }
}
