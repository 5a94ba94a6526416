/*
 * Lists the guild's members in a pool of reusable rows, each showing the member's icon, name,
 * level and job. Each opening asks GuildMgr for the member list. The list is drawn only when a
 * 16/21, 16/23 or 16/24 packet arrives, each of which rebuilds every row from GuildMgr.memberList.
 * Clicking a row opens the card of the member that row currently shows.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The guild's members with their job and level; a click opens the member's card.
/// </summary>
public class GuildMembersWindow : BaseWindowWrapper<GuildMembersWindow>
{
    /// <summary>
    /// One list row. It keeps the member it shows so that a click can open that member's card.
    /// </summary>
    class MemberGroup : UIGroup
    {
        GuildMemberInfo member;
        UISprite icon;
        UILabelEx lblName;
        UILabelEx lblLevel;
        UILabelEx lblJob;

        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);
            icon = _parent.GetChildControl<UISprite>("Spt_Icon");
            lblName = _parent.GetChildControl<UILabelEx>("Lbl_Name");
            lblLevel = _parent.GetChildControl<UILabelEx>("Lbl_Level");
            lblJob = _parent.GetChildControl<UILabelEx>("Lbl_Job");
            groupButton = NGUITools.AddMissingComponent<UIEventTrigger>(_parent);
            // The lambda reads member at click time, so a reused row opens the card of whoever it
            // now shows.
            EventDelegate.Set(groupButton.onClick, () => BaseWindowWrapper<GuildMemberInfoWindow>.instance.OpenGuildMemberInfo(member));
        }

        /// <summary>
        /// The row object is named from the job number followed by the id padded to ten digits; for
        /// example, job 2 with cid 345 gives "20000000345".
        /// </summary>
        public void SetGroupValue(GuildMemberInfo _member)
        {
            member = _member;
            sid = _member.cid;
            // Ordered by job, then by id.
            parent.name = ((int)_member.jobInfo.GuildJob).ToString() + _member.cid.ToString("D10");
            RefIcon.SetSprite(icon, _member.icon.ToString());
            lblName.text = _member.name;
            lblLevel.text = _member.lv.ToString();
            lblJob.text = GameMessage.GetLang(_member.jobInfo.JobName);
        }
    }

    UIGrid memberGrid;
    GameObject memberPrefab;
    List<MemberGroup> memberList = new List<MemberGroup>();

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        memberGrid = uiPrefab.GetChildControl<UIGrid>("UISv_Member/Panel/UIGrid");
        memberPrefab = uiPrefab.GetChildControl<Transform>("UISv_Member/Panel/UIGrid/Member").gameObject;
        // The template stays hidden; rows are cloned from it.
        memberPrefab.SetActive(false);
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Close").onClick, DoClose);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 24, RefreshList, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 21, RefreshList, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 23, RefreshList, false);
        EventDelegate.Add(Launch.OnClickReturn, DoClose);
        // No redraw happens here, so rows left from an earlier opening stay on screen until a
        // reply arrives.
        Singleton<GuildMgr>.Instance.Send_ReuireMemberList();
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 24, RefreshList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 21, RefreshList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 23, RefreshList);
        EventDelegate.Remove(Launch.OnClickReturn, DoClose);
    }

    void RefreshList(CrystalNetClient.NetworkPacket _msg)
    {
        int i = 0;
        // Rows are filled in the dictionary's enumeration order.
        foreach (GuildMemberInfo info in Singleton<GuildMgr>.Instance.memberList.Values)
        {
            if (memberList.Count <= i)
            {
                MemberGroup group = new MemberGroup();
                group.InitGroup(NGUITools.AddChild(memberGrid.gameObject, memberPrefab));
                memberList.Add(group);
            }
            memberList[i].parent.SetActive(true);
            memberList[i].SetGroupValue(info);
            i++;
        }
        // Hides rows left over from a longer earlier list.
        for (; i < memberList.Count; i++)
        {
            memberList[i].parent.SetActive(false);
        }
        memberGrid.Reposition();
    }
}
