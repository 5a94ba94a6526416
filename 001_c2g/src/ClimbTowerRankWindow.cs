/*
 * Shows the endless ranking list. OnPreOpen registers the reply handler for (5,70) before sending
 * the ranking query, and the reply calls RefreshWnd. RefreshWnd fills RankGroup rows from
 * EndlessLevelMgr.rankInfoSingleList, reusing existing rows, cloning the template when more are
 * needed and hiding leftovers. New rows are named with their zero-padded index, so the table's
 * alphabetical sorting keeps them in ranking-list order.
 */
using System.Collections.Generic;
using CrystalNetClient;
using UnityEngine;

public class ClimbTowerRankWindow : BaseWindowWrapper<ClimbTowerRankWindow>
{
    /// <summary>
    /// One ranking row: the rank label or icon, the layer reached and a player group.
    /// </summary>
    public class RankGroup : UIGroup
    {
        public long sid;

        public UILabelEx lblProgress;
        public UILabelEx lblRank;
        public UISprite sptRank;

        public UIPlayerGroup playerGroup = new UIPlayerGroup();
        private ArenaInfo playerInfo;
        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);
            lblProgress = _parent.GetChildControl<UILabelEx>("Lbl_RankInfor");
            lblRank = _parent.GetChildControl<UILabelEx>("Lbl_Ranking");
            sptRank = _parent.GetChildControl<UISprite>("Lbl_Ranking/Spt_Ranking");
            playerGroup.InitGroup(_parent.GetChildControl<Transform>("Prefab_PlayerGroup").gameObject);
        }
        protected override void ClearGroup()
        {
            base.ClearGroup();
            lblProgress.text = string.Empty;
            lblRank.text = string.Empty;
        }
        public void SetItemGroupValue(ArenaOpponentInfo _rankInfo)
        {
            if (_rankInfo == null)
            {
                ClearGroup();
                return;
            }

            playerInfo = _rankInfo;
            // Ranks 1 to 3 show an icon from ArenaRankIcon indexed by the ranking and no text.
            // Higher ranks use the "ArenaRankBg" sprite with the digit string from ValueToString.
            lblRank.text = _rankInfo.ranking>3?ValueToString(_rankInfo.ranking):string.Empty;
            RefIcon.SetSprite(sptRank, _rankInfo.ranking>3?"ArenaRankBg":ArenaMgr.ArenaRankIcon[_rankInfo.ranking]);
			// The layer text is the localized "CLIMBTOWER_LAYER" format filled with the row's
			// score.
			lblProgress.text = string.Format(GameMessage.GetLang("CLIMBTOWER_LAYER"), _rankInfo.score);
            playerGroup.SetGroupValue(playerInfo);
        }
        public void Show(bool _show)
        {
            parent.SetActive(_show);
        }
        /// <summary>
        /// Puts "ArenaRank" before each decimal digit; for example, 12 becomes
        /// "ArenaRank1ArenaRank2".
        /// </summary>
        private string ValueToString(int _value)
        {
            string _returnValue = string.Empty;
            string _str = "ArenaRank";
            string _resultStr = _value.ToString();
            int _length = _resultStr.Length;
            for (int i = 0; i != _length; i++)
            {
                string _number = _str + _resultStr[i];
                _returnValue += _number;
            }
            return _returnValue;
        }
    }
    private UIButton btnClose;

    private UIPanel rankPanel;
    private UITable rankTable;
    private UIScrollView rankScrollView;
    private GameObject RANK_TEMPLATE;

    private List<RankGroup> rankGroupList = new List<RankGroup>();

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        rankGroupList.Clear();

        btnClose = uiPrefab.GetChildControl<UIButton>("Btn_Return");

        rankPanel = uiPrefab.GetChildControl<UIPanel>("UISv_RankList/Panel");
        rankTable = rankPanel.gameObject.GetComponentInChildrenFast<UITable>();
        rankScrollView = rankPanel.gameObject.GetComponentInChildrenFast<UIScrollView>();
        if (rankTable != null)
        {
            // Alphabetic sorting orders rows by object name, which stays numeric because rows are
            // named with eight-digit padding.
            rankTable.sorting = UITable.Sorting.Alphabetic;
        }
        RANK_TEMPLATE = uiPrefab.GetChildControl<Transform>("UISv_RankList/RankGroup_Template").gameObject;
        // The template is kept inactive so it never shows as a row itself; clones are activated
        // when they are added.
        RANK_TEMPLATE.SetActive(false);

        subUIPanels.Add(rankPanel);
        EventDelegate.Set(btnClose.onClick, Close);
    }

    protected override void OnPreOpen()
    {
        // The handler is registered before the query is sent, so the reply finds it in place.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(5, 70, OnS0546_QueryEndlessRankingList);
        Singleton<EndlessLevelMgr>.Instance.Send_QueryEndlessRankingList();
        EventDelegate.Add(Launch.OnClickReturn, DoClose);
        base.OnPreOpen();
    }

    protected override void OnPreClose()
    {
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(5, 70, OnS0546_QueryEndlessRankingList);
        EventDelegate.Remove(Launch.OnClickReturn, DoClose);
        base.OnPreClose();
    }

    protected override void OnOpen()
    {
        base.OnOpen();
    }

    /// <summary>
    /// Rebuilds the rows from the latest ranking list. The scroll view is reset to its start first,
    /// so a shorter list is not left scrolled past its end.
    /// </summary>
    private void RefreshWnd()
    {
        rankScrollView.Press(true);
        rankScrollView.ResetPosition();

        List<ArenaOpponentInfo> rankInfoList = Singleton<EndlessLevelMgr>.Instance.rankInfoSingleList;

        int _rankInfoSingleListNumber = rankInfoList.Count;
        int _rankGroupListNumber = rankGroupList.Count;

        RankGroup rankGroup = null;
        ArenaOpponentInfo rankInfo = null;

        // 看看现有的组数能否装下， 不够装的就添加
        if (_rankInfoSingleListNumber > _rankGroupListNumber)
        {
            for (int i = 0; i < _rankInfoSingleListNumber; i++)
            {
                rankInfo = rankInfoList[i];
                if (i < _rankGroupListNumber) // 原列表中应有的直接提取展示
                {
                    rankGroup = rankGroupList[i];
                    rankGroup.SetItemGroupValue(rankInfo);
                    rankGroup.Show(true);
                    rankTable.repositionNow = true;
                }
                else
                {  // 原列表中不够展示的组， 需要建立新的
                    GameObject newObj = NGUITools.AddChild(rankTable.gameObject, RANK_TEMPLATE);
                    newObj.SetActive(true);
                    rankGroup = new RankGroup();
                    rankGroup.InitGroup(newObj);
                    rankGroup.SetItemGroupValue(rankInfo);

                    rankGroupList.Add(rankGroup);
                    rankTable.repositionNow = true;
                    // For example, index 7 becomes "00000007", keeping alphabetical order equal to
                    // list order.
                    newObj.name = i.ToString("D8");
                    rankTable.repositionNow = true;
                }
            }
        }
        else
        {
            // Rows beyond the new list length are hidden, not destroyed, for later reuse; hidden
            // rows are shown again when they are refilled.
            for (int i = 0; i < _rankGroupListNumber; i++)
            {
                rankGroup = rankGroupList[i];
                if (i < _rankInfoSingleListNumber)
                {
                    rankInfo = rankInfoList[i];
                    rankGroup.SetItemGroupValue(rankInfo);
                    rankGroup.Show(true);
                    rankTable.repositionNow = true;
                }
                else
                {
                    rankGroup.Show(false);
                    rankTable.repositionNow = true;
                }
            }
        }
    }


    /// <summary>
    /// Only the cached list in EndlessLevelMgr is used; the packet is not read here.
    /// </summary>
    void OnS0546_QueryEndlessRankingList(NetworkPacket _msg)
    {
        RefreshWnd();
    }
}
