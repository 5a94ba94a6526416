/*
 * Shows the current leader's icon and a row of team members that can be picked as the new leader.
 * The constructor builds one TeamMemberProxy for each child Select/People1 to Select/People3.
 * SetData sets the leader icon, hides every slot, and then fills slots in order from the given
 * sids.
 */
using System.Collections.Generic;
using UnityEngine;

public class SelectLeaderProxy
{
    private const int MaxTeam = 4;

    private GameObject go;

    private UISprite sptCurLeader;

    private List<TeamMemberProxy> proxyList = new List<TeamMemberProxy>();

    public SelectLeaderProxy(GameObject _go)
    {
        go = _go;
        proxyList.Clear();
        sptCurLeader = _go.GetChildControl<UISprite>("Btn_Tab/Spt_Icon");
        // The loop starts at 1, so MaxTeam of 4 yields three slots.
        for (int i = 1; i < MaxTeam; i++)
        {
            TeamMemberProxy proxy = new TeamMemberProxy(_go.GetChildControl<Transform>(string.Format("Select/People{0}", i)).gameObject);
            proxyList.Add(proxy);
        }
    }

    public void Show(bool isShow)
    {
        go.gameObject.SetActive(isShow);
    }

    public void SetData(int leaderFightSid, List<int> fightSidList)
    {
        BaseFightObj fightObj = Singleton<ObjectControlMgr>.Instance.GetObject(leaderFightSid);
        if (fightObj != null)
        {
            RefIcon.SetSprite(sptCurLeader, fightObj.cardId);
        }

        for (int i = 0; i < proxyList.Count; i++)
        {
            TeamMemberProxy proxy = proxyList[i];
            proxy.Hide();
        }

        // Sids beyond the number of slots are ignored. A sid with no fight object leaves its slot
        // hidden, and later sids are not shifted into it.
        for (int i = 0, length = Mathf.Min(fightSidList.Count, proxyList.Count); i < length; i++)
        {
            int fightSid = fightSidList[i];
            BaseFightObj fightObj1 = Singleton<ObjectControlMgr>.Instance.GetObject(fightSid);
            if (fightObj1 == null)
            {
                continue;
            }

            TeamMemberProxy proxy = proxyList[i];
            proxy.SetData(fightObj1.cardId, fightObj1.sid);
        }
    }

    public GameObject GetGo()
    {
        return go;
    }
}
