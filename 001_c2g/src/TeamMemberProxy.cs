/*
 * A clickable slot that asks the server to switch the leader to the sid it stores, then turns on
 * the leader selection toggle.
 */
using UnityEngine;

public class TeamMemberProxy
{
    private GameObject go;

    private UIButton btnClick;

    private UISprite sptIcon;

    private int sid = 0;

    public TeamMemberProxy(GameObject _go)
    {
        go = _go;
        btnClick = go.GetComponent<UIButton>();
        sptIcon = go.GetChildControl<UISprite>("Spt_Icon");

        // The click handler is added once, at construction.
        EventDelegate.Add(btnClick.onClick, OnClick);
    }

    public void SetData(int _cardId, int _sid)
    {
        go.SetActive(true);
        sid = _sid;
        RefIcon.SetSprite(sptIcon, _cardId);
    }

    public void Hide()
    {
        go.SetActive(false);
    }

    private void OnClick()
    {
        // Sends whatever sid SetData stored last, which is 0 before SetData has been called.
        Req.SendMsg(ReqType.ReqSwitchLeader, sid);
        BaseWindowWrapper<CombatWindow>.instance.selectLeadertoggle.value = true;
    }
}
