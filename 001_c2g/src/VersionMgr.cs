using System;
using System.Collections.Generic;
using System.Reflection;

/// <summary>
/// What this version of the game offers: the feature switches (from RefVersionFeatures, for this
/// region; see SetAllValue), the switches and notices the servers send, and the server's clock.
/// </summary>
public partial class VersionMgr : PluginSingleton<VersionMgr>
{
    // Feature switches, each set by SetAllValue from the RefVersionFeatures row of the same name.
    public bool CanOpenFriendLeader;
    public bool accuratecontrastversion;
    public bool cancelVersionCheck;
    public bool divRedPointEffect;
    public bool doNotCleanCache;
    public bool europeandateformat;
    public bool fastLogin;
    public bool firstBuyTips;
    public bool jpAnnouncement;
    public bool jpArenaRank;
    public bool jpBanVirtualMachine;
    public bool jpCheckMyselfGuildInfo;
    public bool jpCleanCache;
    public bool jpCloseRankLimit;
    public bool jpCloseWallPaperInfo;
    public bool jpDontUseItemLimit;
    public bool jpDoubleEXPActivity;
    public bool jpElement;
    public bool jpElementRank;
    public bool jpFriendActionRemind;
    public bool jpGuildBuyTimes;
    public bool jpJobWorship;
    public bool jpMagicDraw;
    public bool jpMailHelp;
    public bool jpOpenAppStoreScoreByCard;
    public bool jpOpenAppStoreScoreByLevel;
    public bool jpOpenNoahSDK;
    public bool jpStrategyLink;
    public bool jpTurnToLimitDiv;
    public bool jpTwoConfirmation;
    public bool jpVipViewClose;
    public bool jpWorldChannel;
    public bool krCsWindows;
    public bool krPopupGift;
    public bool notificationSetting;
    public bool oenFirstBuy;
    public bool onlybigversion;
    public bool openAccountMove;
    public bool openAppstoreScore;
    public bool openAutoCloseEffect;
    public bool openExchangeCode;
    public bool openGuildChatFlag;
    public bool openGuildRandomName;
    public bool openHelpSys;
    public bool openMainFriendLeader;
    public bool openMaxStarAight;
    public bool openNoahPassAudition;
    public bool openPrivateChatFlag;
    public bool openSweep;
    public bool openSystemChatFlag;
    public bool openVipView;
    public bool openWorldChatFlag;
    public bool overseasVersion;
    public bool severNumberShowInShortType;
    public bool tipsWriteComment;
    public bool useTimestampCheck;

    // The switches the center server sends for the monitoring SDK, by name.
    public Dictionary<string, bool> dicSendSDK = new Dictionary<string, bool>();

    public string localVersion = string.Empty;
    public bool isNewVersionFirstTime = false;

    // The LocalSave key of the player's choice to turn effects off, and that choice.
    public string closeEffectKey = "CloseEffect";
    public bool localCloseEffect = false;

    // The server's time in milliseconds when it was last received, and the local clock then.
    public long serverTime = 0;
    private DateTime serverTimeReceived = DateTime.Now;

    /// <summary>
    /// The server's current time, on this device's clock; the device's time until the server
    /// has sent its time.
    /// </summary>
    public DateTime Now
    {
        get
        {
            if (serverTime == 0)
            {
                return DateTime.Now;
            }
            return TimeUtil.FromUTC(serverTime) + (DateTime.Now - serverTimeReceived);
        }
    }

    /// <summary>
    /// The center server's switches, "name=1;name=0...": a name of a switch of this class sets it,
    /// and every name goes to dicSendSDK.
    /// </summary>
    public void InitVersionConstant(string _constants)
    {
        dicSendSDK.Clear();
        foreach (string pair in (_constants ?? string.Empty).Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
        {
            string[] parts = pair.Split('=');
            bool value = parts.Length > 1 && parts[1].Trim() == "1";
            FieldInfo field = typeof(VersionMgr).GetField(parts[0].Trim());
            if (field != null && field.FieldType == typeof(bool))
            {
                field.SetValue(this, value);
            }
            dicSendSDK[parts[0].Trim()] = value;
        }
    }

    /// <summary>
    /// The star level from which a drawn card shows as rare (that level) or legend (above it).
    /// </summary>
    public static int GetRareLegendCardViewLevel()
    {
        return 4;
    }
}
