/*
 * Shows the exchange activity: a countdown, and a list of trade rows where items are spent for a
 * reward a limited number of times. SetValue reads the trade info and reward list from ActivityMgr
 * and fills a pool of SanTradeGroup rows cloned from a hidden prefab. The pool grows when needed,
 * and rows that are not needed are hidden. SetValue runs on open and whenever a 0x0c/0xf9 packet
 * arrives while the window is open; OnPreOpen and OnPreClose add and remove that handler together
 * with the per-frame timer. Each row sends its own exchange request for its trade id, and
 * DownloadInfo with UrlDownLoad loads a texture from a URL in a coroutine.
 */
using System.Collections;
using System.Collections.Generic;
using core;
using UnityEngine;
/// <summary>
/// 页面：兑换活动
/// </summary>
public class ActivityExchangeEn : ActivitySubWindow
{
    UILabel lblTime;
    UIPanel listPanel;
    UITable listTable;
    GameObject listPrefab;
    /// <summary>
    /// Copy of ActivityMgr's trade info taken by SetValue; RefreshTime reads the manager directly
    /// instead.
    /// </summary>
    core.SamTradeInfo.data samTradeInfo;
    List<core.SamTradeReward.data> samTradeRewardList;

    UIButton btnRule;

    UITexture texBg;

    /// <summary>
    /// Row pool that only grows; the row at index i always shows samTradeRewardList[i].
    /// </summary>
    List<SanTradeGroup> rewardList = new List<SanTradeGroup>();

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        lblTime = uiPrefab.GetChildControl<UILabel>("Lbl_Time");
        listPanel = uiPrefab.GetChildControl<UIPanel>("UISv_List/Panel");
        listTable = uiPrefab.GetChildControl<UITable>("UISv_List/Panel/UIGrid");
        listPrefab = uiPrefab.GetChildControl<Transform>("UISv_List/Prefab_ShopItem").gameObject;
        btnRule = uiPrefab.GetChildControl<UIButton>("Btn_Rule");
        texBg = uiPrefab.GetChildControl<UITexture>("Texture_Bg");
        EventDelegate.Set(btnRule.onClick, OpenRule);
        // The template stays hidden; rows are cloned from it under the table.
        listPrefab.gameObject.SetActive(false);
        listTable.sorting = UITable.Sorting.None;
        subUIPanels.Add(listPanel);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();

        EventDelegate.Add(WindowManager.Instance.onUpdate, RefreshTime);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(0x0c, 0xf9, S0cf9_SamTradePanel);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        EventDelegate.Remove(WindowManager.Instance.onUpdate, RefreshTime);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(0x0c, 0xf9, S0cf9_SamTradePanel);
    }
    void S0cf9_SamTradePanel(CrystalNetClient.NetworkPacket _msg)
    {
        SetValue();
    }

    void RefreshTime()
    {
        lblTime.text = TimeUtil.GetActivityTime(PluginSingleton<ActivityMgr>.Instance.samTradeInfo.endTime);
    }

    protected override void OnOpen()
    {
        base.OnOpen();
        SetValue();

    }
    void SetValue()
    {
        samTradeInfo = PluginSingleton<ActivityMgr>.Instance.samTradeInfo;
        samTradeRewardList = PluginSingleton<ActivityMgr>.Instance.samTradeRewardList;

        for (int i = 0; i < samTradeRewardList.Count; i++)
        {
            // A new row is cloned only when the pool is shorter than the list, so repeated
            // refreshes reuse the existing rows.
            if (i >= rewardList.Count)
            {
                SanTradeGroup danceGroupPeoples = new SanTradeGroup();
                GameObject danceGroup = NGUITools.AddChild(listTable.gameObject, listPrefab);
                danceGroupPeoples.InitGroup(danceGroup);
                rewardList.Add(danceGroupPeoples);
            }
            rewardList[i].SetGroupValue(samTradeRewardList[i]);
            rewardList[i].parent.SetActive(true);
        }
        for (int i = samTradeRewardList.Count; i < rewardList.Count; i++)
        {
            rewardList[i].parent.SetActive(false);
        }
        // Asks the table to lay out its rows again after rows were shown or hidden.
        listTable.repositionNow = true;
    }

    void OpenRule()
    {
        BaseWindowWrapper<RuleWindow>.instance.OpenWindow(RuleType.ActivityExchangeEn);
    }
    void UrlDownLoad(DownloadInfo _fg)
    {
        // The coroutine runs on the window's MonoBehaviour. On success the texture is applied and
        // also kept in downLoadTex; a failed or empty download leaves the texture unchanged.
        uiWindow.StartCoroutine(_fg.Co_LoadImg(_fg.url, delegate (Texture txt2D) {
            if (txt2D != null)
            {
                _fg.tex.mainTexture = txt2D;
                _fg.downLoadTex = txt2D;
            }
        }));
    }
    public class DownloadInfo
    {
        public UITexture tex;
        public Texture downLoadTex;
        public string url;

        public IEnumerator Co_LoadImg(string _shortUrl, System.Action<Texture> _onComplete)
        {

            WWW www = new WWW(_shortUrl);
            yield return www;
            // On error the coroutine logs the message and stops without calling _onComplete.
            if (www.error != null)
            {
                Debug.LogError("WWW download had an error:" + www.error);

                yield break; // Stop this coroutine
            }

            if (www.texture != null)
            {
                _onComplete(www.texture);
            }
            www.Dispose();
        }
    }
    /// <summary>
    /// One trade row: up to three cost items, one reward item, a label with the uses, and either
    /// the exchange button or the done mark.
    /// </summary>
    public class SanTradeGroup : UIGroup
    {
        public BagItemGroup ExchangeRewardItem;
        public UIButton btnExchange;
        public UILabel lblTimes; //次数
        public GameObject objGetDone;

        public bool isEnough;//是否能够兑换
        public int aid;//消耗的道具ID
        public List<BagItemGroup> ExchangeItemList = new List<BagItemGroup>(); //兑换道具列表 一共3种道具

        public override void InitGroup(GameObject _parent)
        {
            parent = _parent;
            btnExchange = _parent.GetChildControl<UIButton>("Btn_Exchange");
            EventDelegate.Set(btnExchange.onClick, OnExchange);
            lblTimes = _parent.GetChildControl<UILabel>("Lbl_Times"); ;
            objGetDone = _parent.GetChildControl<Transform>("Btn_GetDone").gameObject;
            // Binds ConditionList/Reward1 through Reward3 to indexes 0 to 2 of ExchangeItemList.
            for (int i = 1; i < 3 + 1; i++)
            {
                BagItemGroup item = new BagItemGroup();
                item.InitGroup(_parent.GetChildControl<Transform>("ConditionList/Reward" + i).gameObject);
                ExchangeItemList.Add(item);
            }
            ExchangeRewardItem = new BagItemGroup();
            ExchangeRewardItem.InitGroup(_parent.GetChildControl<Transform>("Reward").gameObject);
        }

        public void SetGroupValue(core.SamTradeReward.data data)
        {

            // Starts true; any cost item the player cannot cover turns it false.
            isEnough = true;
            lblTimes.text = data.useTimes + " / " + data.totalTimes;
            aid = data.aid;
            // Expects at most three conditions, one per slot; the slots left unused are hidden
            // below.
            for (int i = 0; i < data.conditon.Count; i++)
            {
                RefUniformItem exchange = RefUniformItem.GetRef(data.conditon[i].itemID);
                RewardStruct item = new RewardStruct(exchange, data.conditon[i].count);

                ExchangeItemList[i].parent.SetActive(true);
                ExchangeItemList[i].SetData(item);
                ExchangeItemList[i].UseItemTips(UIWidget.Pivot.Right);

                // Counts are shown as have/need in green or red, with [-] closing the NGUI colour
                // tag. For example, owning 5 of a required 3 gives a green 5/3, while owning 1
                // gives a red 1/3 and later disables the button.
                int have = ItemMgr.GetConsumeCount(item.ItemType, item.ItemID);
                ExchangeItemList[i].itemNumber.gameObject.SetActive(true);
                if (have >= item.count)
                {
                    ExchangeItemList[i].itemNumber.text = string.Format("{0}{1}[-]/{2}", PluginSingleton<GeneralDefine>.Instance.GreenColor, have, item.count);
                }
                else
                {
                    ExchangeItemList[i].itemNumber.text = string.Format("{0}{1}[-]/{2}", PluginSingleton<GeneralDefine>.Instance.RedColor, have, item.count);
                    isEnough = false;
                }
            }

            for (int j = data.conditon.Count; j < 3; j++)
            {
                ExchangeItemList[j].parent.SetActive(false);
            }

            // Only the first reward entry is displayed.
            RefUniformItem exchangeReward = RefUniformItem.GetRef(data.rewards[0].itemID);
            RewardStruct reward = new RewardStruct(exchangeReward, data.rewards[0].count);

            ExchangeRewardItem.SetData(reward, true);
            ExchangeRewardItem.UseItemTips(UIWidget.Pivot.Right);


            // True while uses remain. For example, useTimes 2 of totalTimes 2 hides the button,
            // shows the done mark and names the row "1" followed by aid.
            bool getDone = data.useTimes < data.totalTimes;
            btnExchange.gameObject.SetActive(getDone);

            // While uses remain, the button stays visible but is disabled when any cost item is
            // short.
            btnExchange.isEnabled = isEnough;

            objGetDone.SetActive(!getDone);
            parent.name = (getDone ? "0" : "1") + aid;
        }

        void OnExchange()
        {
            // Sends the exchange request for this row's trade id aid; the list redraws when the
            // next 0x0c/0xf9 packet arrives.
            Session.session.Send(make_C0cfa_SamTradeExchange.Make(aid));
        }
    }
}
