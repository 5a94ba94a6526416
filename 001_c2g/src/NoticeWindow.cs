using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Shows the announcements of a notice (VersionMgr's notice before or after the login): one row a
/// RefAnnouncement, with its title and text.
/// </summary>
public class NoticeWindow : BaseWindowWrapper<NoticeWindow>
{
    private UIButton buttonClose;
    private UITable noticeTable;
    private GameObject noticePrefab;
    private List<GameObject> rows = new List<GameObject>();
    private SysNoticeType noticeType = SysNoticeType.None;

    // A notice over whatever screen is up: the login message opens it before the city, and the
    // switch of screens neither closes it nor records it.
    protected override void OnInitCfg()
    {
        base.OnInitCfg();
        recordOpen = false;
        recordClose = false;
    }

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        this.buttonClose = uiPrefab.GetChildControl<UIButton>("Btn_Close");
        EventDelegate.Set(this.buttonClose.onClick, DoClose);
        this.noticeTable = uiPrefab.GetChildControl<UITable>("Scroll_Notice/UITable");
        this.noticePrefab = uiPrefab.GetChildControl<Transform>("Scroll_Notice/Container_Notice").gameObject;
        this.noticePrefab.SetActive(false);
    }

    public void OpenWnd(SysNoticeType _type)
    {
        noticeType = _type;
        DoOpen();
    }

    protected override void OnOpen()
    {
        base.OnOpen();
        foreach (GameObject row in rows)
        {
            row.Destroy();
        }
        rows.Clear();
        SysNotice notice = noticeType == SysNoticeType.Before_Game ? PluginSingleton<VersionMgr>.Instance.notice_BeforeGame : PluginSingleton<VersionMgr>.Instance.notice_AfterGame;
        foreach (RefAnnouncement ann in notice.textNotice.refAnns.Values)
        {
            GameObject row = NGUITools.AddChild(noticeTable.gameObject, noticePrefab);
            row.name = "Notice_" + ann.ID;
            row.SetActive(true);
            row.GetChildControl<UILabelEx>("Lbl_Title").text = ann.Title;
            row.GetChildControl<UILabelEx>("Lbl_Content").text = ann.Content;
            rows.Add(row);
        }
        noticeTable.repositionNow = true;
    }
}
