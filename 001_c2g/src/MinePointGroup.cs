/*
 * Drives one defence point of a mine. SetGroupValue stores the mine, owner id, tower index and
 * entrance type, and picks which of three buttons shows. The click, press and invite handlers
 * later read those fields. Only the point's owner opens its team view on click; any other player
 * pressing the portrait gets a tooltip of that team instead. SetGroupValue must run before any
 * handler fires, since they index viewMine.tdDefenceTeams with towerIdx.
 */
using UnityEngine;

public class MinePointGroup : UIGroup
{
    private UIEventTrigger buttonPortrait;
    private UIButtonEx btnCallFriend;
    private UIButtonEx btnStationed;
    private UIButtonEx btnWait;
    private UISprite portrait;   // 头像
    private int towerIdx;
    private int towerOwner;

    private TDEntranceType entranceType = TDEntranceType.Normal;

    private TDMineInfo viewMine = null;

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);

        buttonPortrait = _parent.GetChildControl<Transform>("Btn_Mine").gameObject.AddMissingComponent<UIEventTrigger>();
        btnCallFriend = _parent.GetChildControl<UIButtonEx>("Btn_CallFriend");
        btnStationed = _parent.GetChildControl<UIButtonEx>("Btn_Mine");
        btnWait = _parent.GetChildControl<UIButtonEx>("Btn_Send");
        // SetGroupValue replaces this click handler with one that opens the defence window for
        // this point.
        EventDelegate.Set(btnWait.onClick, OnBtnStationedClick);
        portrait = _parent.GetChildControl<UISprite>("Btn_Mine/Spt_Portrait");
    }

    /// <param name="_viewMine">不一定是当前点击的Mine</param>
    public void SetGroupValue(TDMineInfo _viewMine, MinePointStatus _status, int _teamOwner, int _towerIdx, TDEntranceType _entranceType = TDEntranceType.Normal)
    {
        viewMine = _viewMine;

        towerOwner = _teamOwner;
        towerIdx = _towerIdx;
        entranceType = _entranceType;

        // Each of Invite, Stationed and Empty shows one button; any other status hides all three.
        btnCallFriend.gameObject.SetActive(_status == MinePointStatus.Invite);
        btnStationed.gameObject.SetActive(_status == MinePointStatus.Stationed);
        btnWait.gameObject.SetActive(_status == MinePointStatus.Empty);

        EventDelegate.Set(buttonPortrait.onClick, OnBtnStationedClick);
        EventDelegate.Set(buttonPortrait.onPress, PressTower);
        // Releasing the portrait hides the tooltip PressTower may have shown.
        EventDelegate.Set(buttonPortrait.onRelease, Singleton<TDTeamToolTips>.Instance.HideToolTips);

        EventDelegate.Set(btnWait.onClick, delegate()
        {
            TDDefenceTeam tmpTeam = viewMine.tdDefenceTeams[towerIdx];
            BaseWindowWrapper<TDDefenceWindow>.instance.OpenWindow(viewMine, towerIdx, tmpTeam.team, entranceType);
        });

        EventDelegate.Set(btnCallFriend.onClick, InvitePlayer);

        if (_status == MinePointStatus.Stationed)
        {
            TDDefenceTeam tmpDefenceTeam = _viewMine.tdDefenceTeams[_towerIdx];

            // The portrait comes from the first card of the stationed team's battle record; a null
            // first card leaves the old sprite in place.
            CardInfo tmpCard = tmpDefenceTeam.team.recordBattle[0];
            if (tmpCard != null)
            {
                RefIcon.SetSprite(portrait, tmpCard.cardData.ID);
            }
        }


        // The send button is disabled while viewMine.selfGarrison is set.
        btnWait.isEnabled = !_viewMine.selfGarrison;
    }

    void OnBtnStationedClick()
    {
        if (towerOwner == Singleton<PlayerInforMgr>.Instance.playerInfo.id)
        {
            BaseWindowWrapper<TeamViewWindow>.instance.OpenTeamView(viewMine, towerIdx, entranceType);
        }
    }

    void InvitePlayer()
    {
        if (Singleton<GuildMgr>.Instance.guildInfo.sid > 0)
        {
            // Passes the tower index plus one, not the zero-based index used by the other
            // handlers.
            BaseWindowWrapper<SystemTipWindow>.instance.OpenWindow(viewMine, towerIdx + 1, entranceType);
            return;
        }
        else
        {
            // With a guild sid of zero or less, only a message is shown.
            GameMessage.ShowMessage("HaveNotGuildYet");
        }
    }

    void PressTower()
    {
        if (towerOwner != Singleton<PlayerInforMgr>.Instance.playerInfo.id)
        {
            TDDefenceTeam tmpTeam = viewMine.tdDefenceTeams[towerIdx];
            Singleton<TDTeamToolTips>.Instance.ShowTeamTips(parent, UIWidget.Pivot.Center, tmpTeam);
        }
    }

}
