using System;
using System.Collections.Generic;
using System.Reflection;

/// <summary>
/// The notices shown around the login: pictures and announcements (RefAnnouncement rows).
/// </summary>
public class SysNotice
{
    public List<ImgNotice> imgNotices = new List<ImgNotice>();
    public TextNotice textNotice = new TextNotice();

    public bool HasNotice
    {
        get { return imgNotices.Count > 0 || textNotice.refAnns.Count > 0; }
    }

    /// <summary>
    /// A notice of the announcements whose ids are given.
    /// </summary>
    public static SysNotice FromIds(IEnumerable<string> _ids)
    {
        SysNotice notice = new SysNotice();
        foreach (string id in _ids)
        {
            int key;
            RefAnnouncement ann = int.TryParse(id, out key) ? RefAnnouncement.GetDataByKey(key) : null;
            if (ann != null)
            {
                notice.textNotice.refAnns[key] = ann;
            }
        }
        return notice;
    }
}

public partial class VersionMgr
{
    // The switches the center server sends for the monitoring SDK, by name.
    public Dictionary<string, bool> dicSendSDK = new Dictionary<string, bool>();

    // Announcements before the login (from the center server) and after it (from the game server).
    public SysNotice notice_BeforeGame = new SysNotice();
    public SysNotice notice_AfterGame = new SysNotice();

    private static readonly ThirdPlatformAccessType[] regions = { ThirdPlatformAccessType.zh_CN_REGION, ThirdPlatformAccessType.jp_JP_REGION,
        ThirdPlatformAccessType.ko_KR_REGION, ThirdPlatformAccessType.en_EN_REGION, ThirdPlatformAccessType.zh_TW_REGION, ThirdPlatformAccessType.ru_RU_REGION };

    /// <summary>
    /// Sets each feature switch from the RefVersionFeatures row of its name, in the column of the
    /// region of this build's channel (CN when the region has no column). A switch with no row
    /// keeps its value.
    /// </summary>
    public void SetAllValue()
    {
        ENUM_LANGUAGE lang = ENUM_LANGUAGE.CN;
        for (int i = 0; i < regions.Length; i++)
        {
            if (Singleton<ThirdPlatformMgr>.Instance.IsCurrentRegion(regions[i]))
            {
                lang = (ENUM_LANGUAGE)i;
            }
        }
        foreach (FieldInfo field in typeof(VersionMgr).GetFields())
        {
            if (field.FieldType == typeof(bool))
            {
                bool value = (bool)field.GetValue(this);
                RefVersionFeatures.GetValueByKey(field.Name, lang, ref value);
                field.SetValue(this, value);
            }
        }
    }

    /// <summary>
    /// Takes the game server's clock (S_ServerVersion.time, in milliseconds).
    /// </summary>
    public void InitServerTime(c2g.S_ServerVersion.data _data)
    {
        serverTime = _data.time;
        serverTimeReceived = DateTime.Now;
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
    /// The center server's announcements for before the login: RefAnnouncement ids, comma-separated.
    /// </summary>
    public void InitAnnouncements(string _announcement)
    {
        notice_BeforeGame = SysNotice.FromIds((_announcement ?? string.Empty).Split(','));
    }

    /// <summary>
    /// The game server's announcements for after the login: one RefAnnouncement id a message.
    /// </summary>
    public void LoginMessage(c2g.S_SendLoginMessage.data _data)
    {
        notice_AfterGame = SysNotice.FromIds(_data.messages);
    }
}
