using System;
using System.Collections.Generic;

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
    // Announcements before the login (from the center server) and after it (from the game server).
    public SysNotice notice_BeforeGame = new SysNotice();
    public SysNotice notice_AfterGame = new SysNotice();

    /// <summary>
    /// Takes the game server's clock (S_ServerVersion.time, in milliseconds).
    /// </summary>
    public void InitServerTime(c2g.S_ServerVersion.data _data)
    {
        serverTime = _data.time;
        serverTimeReceived = DateTime.Now;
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
