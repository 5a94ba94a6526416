/*
 * Shows a quick-level activity window: its title and description, the rewards for the player's
 * current reward entry, a ranking list, and whether the player meets the level and rank limits.
 * Network handlers are registered on pre-open and removed on pre-close, and a ranking request is
 * sent once the handlers are in place. Each panel, ranking or reward update handler calls Refresh.
 * Refresh reads everything from ActivityMgr and PlayerInforMgr and rebuilds the UI. Reward and
 * ranking rows are pooled in dictionaries keyed by row index, so repeated refreshes reuse
 * GameObjects instead of adding new ones.
 */
using System.Collections.Generic;

using UnityEngine;



public class ActivityQuickLevel : ActivitySubWindow
{
    private UILabel titleLabel;
    private UILabel atyDescLabel;
    private GameObject rwdPrefab;

    public UIPanel rankPanel;
    private UITable rankTable;
    private GameObject rankPrefab;

    private UILabel playerLevelLabel;
    private UILabel playerRankLabel;

    private UIButton getRwdButton;

    /// <summary>
    /// Row pools keyed 0..n-1 in creation order. Refresh adds the next key only when the lookup for
    /// the current index misses, so each key always equals its row's position.
    /// </summary>
    private Dictionary<int, TableRwdItem> rwdDict = new Dictionary<int, TableRwdItem>();
    private Dictionary<int, TableRankItem> rankDict = new Dictionary<int, TableRankItem>();

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        titleLabel = uiPrefab.GetChildControl<UILabel>("Lbl_Title");
        atyDescLabel = uiPrefab.GetChildControl<UILabel>("Container_Bg/Lbl_Tip1");
        // reward
        rewardTable = uiPrefab.GetChildControl<UITable>("UISv_Reward/Panel/UIGrid");
        rwdPrefab = Singleton<LocalAssetMgr>.Instance.Load_UI("Prefab_Reward", false, true);
        rewardPanel = uiPrefab.GetChildControl<UIPanel>("UISv_Reward/Panel");
        // rank
        rankPanel = uiPrefab.GetChildControl<UIPanel>("UISv_Rank/Panel");
        rankTable = uiPrefab.GetChildControl<UITable>("UISv_Rank/Panel/UIGrid");
        rankPrefab = uiPrefab.GetChildControl<Transform>("UISv_Rank/Prefab_RankTemp").gameObject;
        // level & rank label
        playerLevelLabel = uiPrefab.GetChildControl<UILabel>("Lbl_Level");
        playerRankLabel = uiPrefab.GetChildControl<UILabel>("Lbl_Rank");

        getRwdButton = uiPrefab.GetChildControl<UIButton>("Btn_Green");

        // EventDelegate.Set replaces any earlier click handler rather than adding one. The claim
        // request is sent only while the reward status is ES_READY, the same condition Refresh
        // uses to enable the button.
        EventDelegate.Set(getRwdButton.onClick, delegate ()
        {
            if (PluginSingleton<ActivityMgr>.Instance.sprintLvReward.status == ActivityMgr.ActivityEvent_Status.ES_READY)
            {
                PluginSingleton<ActivityMgr>.Instance.Send_FetchQuickenLevelUpGift(PluginSingleton<ActivityMgr>.Instance.sprintLvReward.awardID);
            }
        });
        subUIPanels.Add(rankPanel);
        subUIPanels.Add(rewardPanel);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();

        //RegisterNetworkHandlers Msg
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((byte)12, 18, new ProtolHandler.NetMessageHandler(OnQuickenLevelUpGiftPanel), false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((byte)12, 19, new ProtolHandler.NetMessageHandler(OnFetchQuickenLevelUpGift), false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((byte)12, 20, new ProtolHandler.NetMessageHandler(OnUpdateQuickenLevelUpGift), false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((byte)12, 21, new ProtolHandler.NetMessageHandler(OnQuickenLevelUpRankList), false);

        
        PluginSingleton<ActivityMgr>.Instance.Send_QuickenLevelUpRankList();
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();

        // Removes the four handlers added in OnPreOpen. A closed window therefore no longer
        // refreshes on these messages.
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((byte)12, (18), OnQuickenLevelUpGiftPanel);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((byte)12, (19), OnFetchQuickenLevelUpGift);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((byte)12, (20), OnUpdateQuickenLevelUpGift);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((byte)12, (21), OnQuickenLevelUpRankList);

    }

    protected override void Refresh()
    {
        // base info
        if (!string.IsNullOrEmpty(PluginSingleton<ActivityMgr>.Instance.sprintLvInfo.title))
        {
            // The title is only replaced when the activity supplies a non-empty key; otherwise the
            // label keeps its previous text.
            titleLabel.text = GameMessage.GetLang(PluginSingleton<ActivityMgr>.Instance.sprintLvInfo.title);
        }
        // The description text gets the rank limit as argument 0 and the team-level limit as
        // argument 1.
        atyDescLabel.text = string.Format(GameMessage.GetLang("SprintLevel_ActivityDesc"), PluginSingleton<ActivityMgr>.Instance.sprintLvInfo.rankLimit, PluginSingleton<ActivityMgr>.Instance.sprintLvInfo.tlvLimit);
        
        getRwdButton.isEnabled = PluginSingleton<ActivityMgr>.Instance.sprintLvReward.status == ActivityMgr.ActivityEvent_Status.ES_READY;

        // reward
        List<RewardStruct> rewardList = new List<RewardStruct>();
        for (int i = 0; i < PluginSingleton<ActivityMgr>.Instance.sprintLvReward.itemList.Count; i++)
        {
            core.UniformItem.data uniformInfo = PluginSingleton<ActivityMgr>.Instance.sprintLvReward.itemList[i];
            RefUniformItem refRef = RefUniformItem.GetRef(uniformInfo.itemID);
            // Items with no reference entry are skipped here, before pooling. The displayed rows
            // therefore stay contiguous and only count valid rewards.
            if (null != refRef)
            {
                RewardStruct rewardItem = new RewardStruct(refRef, uniformInfo.count);
                rewardList.Add(rewardItem);
            }
        }
        // clear reward table
        foreach (KeyValuePair<int, TableRwdItem>rwdItem in rwdDict)
        {
            rwdItem.Value.SetActive(false);
        }
        int rwdLength = 0;
        foreach (RewardStruct reward in rewardList)
        {
            TableRwdItem item;
            // On a miss, rwdLength equals rwdDict.Count because rows are filled in order. Adding
            // under rwdDict.Count therefore stores the new row at the index that was just looked
            // up.
            if (!rwdDict.TryGetValue(rwdLength, out item))
            {
                GameObject go = NGUITools.AddChild(rewardTable.gameObject, rwdPrefab);
                item = new TableRwdItem(go);
                item.Init(reward);
                rwdDict.Add(rwdDict.Count, item);
            }
            else
            {
                item.Init(reward);
            }
            item.SetActive(true);
            rwdLength++;
        }
        // Asks the table to lay out its children again, so newly shown or hidden rows are
        // repositioned.
        rewardTable.repositionNow = true;

        // rank 
        List<SprintLvRankData> sprintLvRankData = new List<SprintLvRankData>();
        // Copies each ranking entry from ActivityMgr into a local SprintLvRankData, which is the
        // form TableRankItem.Init takes.
        for (int i = 0; i < PluginSingleton<ActivityMgr>.Instance.sprintLvRankList.Count; i++)
        {
            SprintLvRankData sprintLvRank = new SprintLvRankData();
            sprintLvRank.cid = PluginSingleton<ActivityMgr>.Instance.sprintLvRankList[i].cid;
            sprintLvRank.icon = PluginSingleton<ActivityMgr>.Instance.sprintLvRankList[i].icon;
            sprintLvRank.name = PluginSingleton<ActivityMgr>.Instance.sprintLvRankList[i].name;
            sprintLvRank.rank = PluginSingleton<ActivityMgr>.Instance.sprintLvRankList[i].rank;
            sprintLvRank.teamLv = PluginSingleton<ActivityMgr>.Instance.sprintLvRankList[i].teamLv;
            sprintLvRankData.Add(sprintLvRank);
        }

        // clear rank table, so rows beyond a shorter list stay hidden
        foreach (KeyValuePair<int, TableRankItem> rankItem in rankDict)
        {
            rankItem.Value.SetActive(false);
        }
        int rankLength = 0;
        foreach (SprintLvRankData sprintLvRankInfo in sprintLvRankData)
        {
            TableRankItem item = null;
            // Uses the same pooling scheme as the reward rows: reuse the row at this index if one
            // exists, otherwise create one from rankPrefab and add it under the next key.
            if (!rankDict.TryGetValue(rankLength, out item))
            {
                GameObject go = NGUITools.AddChild(rankTable.gameObject, rankPrefab);
                item = new TableRankItem(go);
                item.Init(sprintLvRankInfo);

                rankDict.Add(rankDict.Count, item);
            }
            else
            {
                item.Init(sprintLvRankInfo);
            }
            item.SetActive(true);
            rankLength++;
        }

        rankTable.repositionNow = true;

        SetLevelLabel((int)Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel);
        SetRankLabel((int)PluginSingleton<ActivityMgr>.Instance.playerSprintLvCurRank);
    }

    /// <summary>
    /// Colours the team level green once it reaches the activity's level limit, and white
    /// otherwise. For example, with a limit of 30, level 30 shows green and level 29 shows white.
    /// </summary>
    private void SetLevelLabel(int _lv)
    {
        int needLvl = (int)PluginSingleton<ActivityMgr>.Instance.sprintLvInfo.tlvLimit;
        if (_lv >= needLvl)
        {
            playerLevelLabel.text = _lv.ToString();
            playerLevelLabel.color = Color.green;
        }
        else
        {
            playerLevelLabel.text = _lv.ToString();
            playerLevelLabel.color = Color.white;
        }
    }

    private void SetRankLabel(int _rank)
    {
        int needRank = (int)PluginSingleton<ActivityMgr>.Instance.sprintLvInfo.rankLimit;
        // Only ranks from 1 to rankLimit count as in range. For example, with a limit of 50, rank
        // 12 shows the in-rank text with 12, while rank 0 or 51 shows the out-of-rank text with
        // 50.
        if ( _rank <= needRank && _rank > 0)// in
        {
            playerRankLabel.text = string.Format(GameMessage.GetLang("SprintLevel_InRank"), _rank);
            playerRankLabel.color = Color.green;
        }
        else // out
        {
            playerRankLabel.text = string.Format(GameMessage.GetLang("SprintLevel_OutRank"), needRank);
            playerRankLabel.color = Color.white;
        }
    }

    /// <summary>
    /// Wraps one pooled reward row. Its ItemGroup draws the item and shows a tip anchored to the
    /// right.
    /// </summary>
    private class TableRwdItem
    {
        protected GameObject parentGO;
        private ItemGroup itemGroup;
        public TableRwdItem(GameObject _parent)
        {
            parentGO = _parent;

            itemGroup = new ItemGroup();
            itemGroup.InitGroup(_parent);
            itemGroup.UseItemTips(UIWidget.Pivot.Right);
        }

        public void Init(RewardStruct _value)
        {
            itemGroup.SetGroupValue(_value, false);
        }

        public void SetActive(bool _value)
        {
            parentGO.SetActive(_value);
        }
    }

    private class SprintLvRankData
    {
        public long cid;                                                // 玩家ID   
        public int icon;                                                // 头像code
        public string name;                                             // 玩家名字
        public int rank;                                                // 当前排名
        public int teamLv;                                              // 玩家等级
    }

    /// <summary>
    /// One pooled ranking row. The constructor looks up child widgets once, and Init can be called
    /// again on the same row with a different entry.
    /// </summary>
    private class TableRankItem
    {
        protected GameObject parentGO;
        
        private UILabel rankNumLabel;
        private UISprite rankImageSprite;
        private UIEventTrigger buttonPortrait;
        private UISprite headSprite;
        private UILabel nameLabel;
        private UILabel lvLabel;

        private UISprite sptSignMe;

        private SprintLvRankData info;

        public TableRankItem(GameObject _parent)
        {
            parentGO = _parent;

            rankNumLabel = _parent.GetChildControl<UILabel>("Lbl_Rank");
            rankImageSprite = _parent.GetChildControl<UISprite>("Lbl_Rank/Spt_Rank");
            headSprite = _parent.GetChildControl<UISprite>("Btn_OppoHeadPicture");
            // AddMissingComponent makes sure the portrait has a UIEventTrigger, which provides the
            // onClick event hooked up in Init.
            buttonPortrait = _parent.GetChildControl<Transform>("Btn_OppoHeadPicture").gameObject.AddMissingComponent<UIEventTrigger>();
            nameLabel = _parent.GetChildControl<UILabel>("Lbl_Name");
            lvLabel = _parent.GetChildControl<UILabel>("Lbl_Level");

            sptSignMe = _parent.GetChildControl<UISprite>("Spt_SignMe");
        }

        public void Init(SprintLvRankData _info)
        {
            info = _info;

            // Ranks 3 and below leave the number label empty and take their sprite from
            // ArenaMgr.ArenaRankIcon indexed by rank. Higher ranks show a background sprite and a
            // number built by ValueToString.
            if (_info.rank <= 3)
            {
                rankNumLabel.text = string.Empty;
                rankImageSprite.SetSprite(ArenaMgr.ArenaRankIcon[_info.rank]);
            }
            else
            {
                rankNumLabel.text = ValueToString(_info.rank);
                rankImageSprite.SetSprite("ArenaRankBg");
            }
            
            headSprite.SetSprite(_info.icon);
            nameLabel.text = _info.name;
            lvLabel.text = _info.teamLv.ToString();

            // The marker is shown only on the row whose cid matches the local player's id; on
            // every other row it is hidden.
            if (sptSignMe != null)
            {
                NGUITools.SetActive(sptSignMe.gameObject, (_info.cid == (long)Singleton<PlayerInforMgr>.Instance.playerInfo.id));
            }

            // Names the row after its rank, zero-padded to three digits. For example, rank 12
            // gives "000000012".
            parentGO.name = string.Format("000000{0:000}", _info.rank);
            // Set replaces the click handler, so a reused row opens the player it currently shows,
            // read from the info field.
            EventDelegate.Set(buttonPortrait.onClick, ViewOpponentData);
        }

        private void ViewOpponentData()
        {
            if (info == null)
                return;

            ChatInfoWindow.instance.Open(new InteractiveObj(info.cid, info.name, string.Empty, info.teamLv, 0, info.icon));
        }

        /// <summary>
        /// Builds text from one "ArenaRank" + digit piece per decimal digit. For example, 12 gives
        /// "ArenaRank1ArenaRank2".
        /// </summary>
        private string ValueToString(int _value)
        {
            string spriteName = string.Empty;
            string prefix = "ArenaRank";

            string v = _value.ToString();
            for (int index = 0, length = v.Length; index != length; ++index)
            {
                string name = prefix + v[index];
                spriteName += name;
            }
            return spriteName;
        }

        public void SetActive(bool _value)
        {
            parentGO.SetActive(_value);
        }
    }

    private void OnQuickenLevelUpGiftPanel(CrystalNetClient.NetworkPacket _msg)
    {
        Refresh();
    }

    private void OnFetchQuickenLevelUpGift(CrystalNetClient.NetworkPacket _msg)
    {
        // Only shows a success or failure notice. The widgets are not refreshed here; that happens
        // in the update and panel handlers.
        c2g.S_FetchQuickenLevelUpGift.data _data = _msg.GetPacketData<c2g.S_FetchQuickenLevelUpGift.data>();
        if (_data.ret == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            GameMessage.ShowSystemNotice(GameMessage.GetLang("SprintLevel_GetRwdSuccess"), MessageWindowType.SystemPrompt);
        }
        else
        {
            GameMessage.ShowSystemNotice(GameMessage.GetLang("SprintLevel_GetRwdFail"), MessageWindowType.SystemPrompt);
        }
    }

    private void OnUpdateQuickenLevelUpGift(CrystalNetClient.NetworkPacket _msg)
    {
        Refresh();
    }

    private void OnQuickenLevelUpRankList(CrystalNetClient.NetworkPacket _msg)
    {
        Refresh();
    }


}
