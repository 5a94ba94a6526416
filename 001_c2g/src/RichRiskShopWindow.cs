/*
 * Shows the goods of a shop node on the map. OpenShop opens the window only when the node is the
 * player's current node; otherwise it shows the shop tip in RichRiskTipWindow. Each good is a
 * RichRiskShopGroupView cloned from a template under a table, and the list is resized and refilled
 * whenever the open node is reported changed. A row shows the exchange cost against the owned
 * count, two rewards and the remaining exchange count, and it sends an exchange request by
 * exchangeID.
 */
using CrystalNetClient;
using System.Collections.Generic;
using UnityEngine;
using core.RichRisk;
using c2g;

/// <summary>
/// 富贵险中求商店界面
/// </summary>
public class RichRiskShopWindow : BaseWindowWrapper<RichRiskShopWindow>
{
    //奖励
    UITable saleGrid;
    UIWidget saleOrigin;
    /// <summary>
    /// Node whose goods are shown; it is compared by reference with the current node and with
    /// node-change packets.
    /// </summary>
    RichRiskNode openingNode;
    List<RichRiskShopGroupView> saleViews = new List<RichRiskShopGroupView>();

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        subUIPanels.Add(uiPrefab.GetChildControl<UIPanel>("UISv_Reward/Panel"));

        saleGrid = uiPrefab.GetChildControl<UITable>("UISv_Reward/Panel/UIGrid");
        saleOrigin = uiPrefab.GetChildControl<UIWidget>("Prefab_Reward");
    }

    protected override void OnOpen()
    {
        base.OnOpen();

        // Registered in OnOpen and removed in OnClose, so node changes are handled only while the
        // shop is open.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 70, OnNodeChanged);
    }

    protected override void OnClose()
    {
        base.OnClose();

        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 70, OnNodeChanged);
    }

    public void OpenShop(RichRiskNode _node)
    {
        openingNode = _node;
        if (openingNode == PluginSingleton<RichRiskMgr>.Instance.currentNode)
        {
            RefreshGoods();
            DoOpen();
        }
        else
        {
            // For any node other than the current one, the shop window is not opened; only the tip
            // for the node's event is shown.
            BaseWindowWrapper<RichRiskTipWindow>.instance.OpenShopTip(_node.nodeEvent);
        }
    }

    /// <summary>
    /// 刷新物品
    /// </summary>
    void RefreshGoods()
    {
        // Missing views are inserted at the front and surplus views are destroyed from the end
        // until the count matches the goods. With 2 views and 5 goods, 3 are added; with 5 views
        // and 3 goods, 2 are destroyed.
        while (saleViews.Count < openingNode.goods.Count)
        {
            saleViews.Insert(0, AddGood());
        }
        while (saleViews.Count > openingNode.goods.Count)
        {
            NGUITools.Destroy(saleViews[saleViews.Count - 1].parent);
            saleViews.RemoveAt(saleViews.Count - 1);
        }
        // Asks the table to lay out its children again after rows were added or removed.
        saleGrid.repositionNow = true;


        // Every view is refilled by index, so a reused view takes the data of the good now at its
        // position.
        for (int i = 0; i < openingNode.goods.Count; i++)
        {
            saleViews[i].SetData(openingNode.goods[i]);
        }
    }

    RichRiskShopGroupView AddGood()
    {
        RichRiskShopGroupView _group = new RichRiskShopGroupView();
        _group.InitGroup(NGUITools.AddChild(saleGrid.gameObject, saleOrigin.gameObject));
        return _group;
    }

    void OnNodeChanged(NetworkPacket _msg)
    {
        c2g.S_RichRiskNotifyNodeChanged.data sPacket = _msg.GetPacketData<c2g.S_RichRiskNotifyNodeChanged.data>();
        // The packet's node coordinates index the map as nodeMap[y][x]. The list is refreshed from
        // openingNode.goods only when that entry is the same object as the node being shown.
        if (openingNode == PluginSingleton<RichRiskMgr>.Instance.mapInfo.nodeMap[sPacket.node.y][sPacket.node.x])
        {
            RefreshGoods();
        }
    }

}

/// <summary>
/// One shop row, holding a single cost slot, an item reward, a score reward, the exchange button
/// and a sold-out marker.
/// </summary>
public class RichRiskShopGroupView : UIGroup
{
    UIButton exchangBtn;
    UISprite soldoutBtn;
    UILabel timesLbl;
    UILabel tipLbl;
    List<ItemGroup> conditionList;
    List<ItemGroup> rewardList;

    RichRiskExchange goodInfo;
    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);

        exchangBtn = _parent.GetChildControl<UIButton>("Btn_Exchange");
        soldoutBtn = _parent.GetChildControl<UISprite>("Btn_GetDone");
        timesLbl = _parent.GetChildControl<UILabel>("Btn_Exchange/Lbl_Content");
        tipLbl = _parent.GetChildControl<UILabel>("Lbl_Tip");

        conditionList = new List<ItemGroup>();
        ItemGroup _itemGroup = new ItemGroup();
        _itemGroup.InitGroup(_parent.GetChildControl<UIButton>("Condition").gameObject);
        conditionList.Add(_itemGroup);

        rewardList = new List<ItemGroup>();
        _itemGroup = new ItemGroup();
        _itemGroup.InitGroup(_parent.GetChildControl<UIButton>("ConditionList/Reward1").gameObject);
        _itemGroup.UseItemTips(UIWidget.Pivot.Top);
        rewardList.Add(_itemGroup);

        _itemGroup = new ItemGroup();
        _itemGroup.InitGroup(_parent.GetChildControl<UIButton>("ConditionList/Reward2").gameObject);
        _itemGroup.UseItemTips(UIWidget.Pivot.Top);
        rewardList.Add(_itemGroup);
    }

    public void SetData(RichRiskExchange _info)
    {
        goodInfo = _info;
        if (goodInfo.condition != null)
        {
            //有条件
            ItemGroup _item = conditionList[0];
            _item.Clear();
            _item.SetGroupValue(goodInfo.condition);
            int _current = ItemMgr.GetConsumeCount(goodInfo.condition);
            int _toget = goodInfo.condition.count;
            exchangBtn.isEnabled = _current >= _toget;
            // The owned count is green when it covers the cost and red otherwise. Owning 7 against
            // a cost of 10 gives "[ff0000]7[-]/10", and the button above is disabled.
            _item.SetCount(string.Format("[{0}]{1}[-]/{2}", _toget <= _current ? "00ff00" : "ff0000", _current, _toget), false);
            // Currency costs show the item tip on click; any other cost opens ItemAccessWindow for
            // that item instead.
            if (PluginSingleton<GeneralDefine>.Instance.IsCurrency(goodInfo.condition.ItemType))
            {
                _item.UseItemTips(UIWidget.Pivot.Top);
            }
            else
            {
                _item.SetOnClickCall(() => { BaseWindowWrapper<ItemAccessWindow>.instance.OpenWnd(goodInfo.condition); });
            }
        }
        else
        {
            // A missing cost or reward is only logged; the rest of the row is still filled.
            Debug.LogError("兑换材料为空！");
        }
        ItemGroup _itemGroup = rewardList[0];
        if (goodInfo.rewardItem != null) 
        {
            _itemGroup.SetGroupValue(goodInfo.rewardItem);
        }
        else
        {
            Debug.LogError("兑换奖励1为空！");
        }
        _itemGroup = rewardList[1];
        if (goodInfo.rewardScore!=null)
        {
            _itemGroup.SetGroupValue(goodInfo.rewardScore);
        }
        else
        {
            Debug.LogError("兑换奖励2为空！");
        }

        tipLbl.gameObject.SetActive(false );
        //是否有可兑换次数
        bool _soldOut = goodInfo.surplus <= 0;
        soldoutBtn.gameObject.SetActive(_soldOut);
        exchangBtn.gameObject.SetActive(!_soldOut);
        
        if (!_soldOut)
        {
            timesLbl.text = GameMessage.GetLang("TimesStrOrigin", goodInfo.surplus);
            // Set replaces the previous handler, so refilling a row never stacks exchange calls.
            EventDelegate.Set(exchangBtn.onClick, TryExchange);
        }
    }
    void TryExchange()
    {
        PluginSingleton<RichRiskMgr>.Instance.Send_ExchangeGoods(goodInfo.exchangeID);
    }
}
