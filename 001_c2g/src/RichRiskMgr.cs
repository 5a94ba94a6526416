using System.Collections.Generic;
using CrystalNetClient;

/// <summary>
/// The board game (RichRiskWindow): the chapter's map as the server sends it (23/0x40), the
/// player's square, dice, buffs, score and score rewards (23/0x43), the roll (23/0x41), the square
/// chosen to walk to (23/0x42) and a square that changed (23/0x46). The squares a roll reaches are
/// the walks of that many steps on the map, never onto a square twice nor back the way the player
/// came; a walk ends early at the end square or where it can go no further.
/// </summary>
public class RichRiskMgr : PluginSingleton<RichRiskMgr>
{
    public class MapInfo
    {
        public RichRiskNode start;
        public RichRiskNode end;
        public List<RichRiskNode> luckyNodeList = new List<RichRiskNode>();
        public List<RichRiskNode> eventNodeList = new List<RichRiskNode>();
        public List<RichRiskNode> barrierNodeList = new List<RichRiskNode>();
        public List<RichRiskNode> rewardNodeList = new List<RichRiskNode>();
        public List<RichRiskNode> shopNodeList = new List<RichRiskNode>();
        public List<RichRiskNode> transferNodeList = new List<RichRiskNode>();
        public List<RichRiskNode> emptyNodeList = new List<RichRiskNode>();
        /// <summary>
        /// The squares by row (y), then column (x); null where the map has none.
        /// </summary>
        public RichRiskNode[][] nodeMap;

        public MapInfo()
        {
            nodeMap = new RichRiskNode[PluginSingleton<GeneralDefine>.Instance.RichRiskMaxHeight][];
            for (int y = 0; y < nodeMap.Length; ++y)
            {
                nodeMap[y] = new RichRiskNode[PluginSingleton<GeneralDefine>.Instance.RichRiskMaxWidth];
            }
        }

        public MapInfo(List<core.RichRisk.NodeInfo> _nodes) : this()
        {
            foreach (core.RichRisk.NodeInfo info in _nodes)
            {
                RichRiskNode node = new RichRiskNode { x = info.x, y = info.y };
                SetNode(node, info);
                nodeMap[node.y][node.x] = node;
                switch (node.eventType)
                {
                    case RichRiskNodeType.NodeType_StartPoint: start = node; break;
                    case RichRiskNodeType.NodeType_EndPoint: end = node; break;
                    case RichRiskNodeType.NodeType_LuckyDice: luckyNodeList.Add(node); break;
                    case RichRiskNodeType.NodeType_Event: eventNodeList.Add(node); break;
                    case RichRiskNodeType.NodeType_Hero: barrierNodeList.Add(node); break;
                    case RichRiskNodeType.NodeType_Prize: rewardNodeList.Add(node); break;
                    case RichRiskNodeType.NodeType_Store: shopNodeList.Add(node); break;
                    case RichRiskNodeType.NodeType_Teleport: transferNodeList.Add(node); break;
                    default: emptyNodeList.Add(node); break;
                }
            }
        }

        public RichRiskNode GetNode(int _x, int _y)
        {
            return _y >= 0 && _y < nodeMap.Length && _x >= 0 && _x < nodeMap[_y].Length ? nodeMap[_y][_x] : null;
        }

        /// <summary>
        /// Every walk of _steps squares from _at that does not step onto _from.
        /// </summary>
        public List<List<RichRiskNode>> GetWalks(RichRiskNode _at, RichRiskNode _from, int _steps)
        {
            List<List<RichRiskNode>> walks = new List<List<RichRiskNode>>();
            List<RichRiskNode> path = new List<RichRiskNode>();
            path.Add(_at);
            Walk(path, _from, _steps, walks);
            return walks;
        }

        void Walk(List<RichRiskNode> _path, RichRiskNode _from, int _steps, List<List<RichRiskNode>> _walks)
        {
            RichRiskNode at = _path[_path.Count - 1];
            bool further = false;
            if (_path.Count <= _steps && (at != end || _path.Count == 1))
            {
                int[] dx = { 1, -1, 0, 0 };
                int[] dy = { 0, 0, 1, -1 };
                for (int i = 0; i < 4; ++i)
                {
                    RichRiskNode next = GetNode(at.x + dx[i], at.y + dy[i]);
                    if (next != null && next != _from && !_path.Contains(next))
                    {
                        further = true;
                        _path.Add(next);
                        Walk(_path, _from, _steps, _walks);
                        _path.RemoveAt(_path.Count - 1);
                    }
                }
            }
            if (!further && _path.Count > 1)
            {
                _walks.Add(_path.GetRange(1, _path.Count - 1));
            }
        }
    }

    public MapInfo mapInfo = new MapInfo();
    public int mapIndex;
    public int mapCount;
    public int score;
    public int dice;
    public int luckyDice;
    /// <summary>
    /// The steps of the roll not walked yet; 0 when the player may roll.
    /// </summary>
    public int moveNumber;
    public List<int> buff = new List<int>();
    public List<int> buffLastMove = new List<int>();
    public List<StageRewardInfo> dailyRewards = new List<StageRewardInfo>();
    public RichRiskNode currentNode;
    public RichRiskNode selectNode;
    public RichRiskNode destNode;
    /// <summary>
    /// The square the player walked from onto the current one; a walk does not turn back onto it.
    /// </summary>
    public RichRiskNode fromNode;

    public void Init()
    {
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 0x40, OnRichRiskMap, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 0x41, OnRichRiskDice, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 0x42, OnSelectDest, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 0x43, OnPlayerInfo, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 0x46, OnNodeChanged, true);
    }

    public void Clear()
    {
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 0x40, OnRichRiskMap);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 0x41, OnRichRiskDice);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 0x42, OnSelectDest);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 0x43, OnPlayerInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 0x46, OnNodeChanged);
        mapInfo = new MapInfo();
        currentNode = selectNode = destNode = fromNode = null;
        moveNumber = 0;
    }

    public void Send_GetRichRiskMap()
    {
        Launch.session.Send(make_C1740_RichRiskGetMap.Make());
    }

    public void Send_UseDice(bool _lucky, int _number)
    {
        Launch.session.Send(make_C1741_RichRiskDice.Make(_lucky, _number));
    }

    public void Send_SelectNode(int _x, int _y)
    {
        selectNode = mapInfo.GetNode(_x, _y);
        Launch.session.Send(make_C1742_RichRiskSelectDest.Make(_x, _y));
    }

    public void Send_GetMoveInfo()
    {
        Launch.session.Send(make_C1743_RichRiskPlayerInfo.Make());
    }

    public void Send_ExchangeGoods(int _exchangeID)
    {
        Launch.session.Send(make_C1747_RichRiskExchangeGoods.Make(_exchangeID));
    }

    public void Send_ReceiveScoreReward(List<int> _ids)
    {
        Launch.session.Send(make_C1748_ReceiveDailyReward.Make(_ids));
    }

    /// <summary>
    /// The player stands on the square walked to; _moveNumber steps are left.
    /// </summary>
    public void RefreshCurrentNode(int _moveNumber)
    {
        if (destNode != null && destNode != currentNode)
        {
            List<RichRiskNode> path = GetPathNodeList();
            fromNode = path.Count > 1 ? path[path.Count - 2] : currentNode;
            currentNode = destNode;
        }
        moveNumber = _moveNumber;
    }

    public List<RichRiskNode> GetTargetNodeList()
    {
        List<RichRiskNode> targets = new List<RichRiskNode>();
        if (currentNode != null && moveNumber > 0)
        {
            foreach (List<RichRiskNode> walk in mapInfo.GetWalks(currentNode, fromNode, moveNumber))
            {
                if (!targets.Contains(walk[walk.Count - 1]))
                {
                    targets.Add(walk[walk.Count - 1]);
                }
            }
        }
        return targets;
    }

    /// <summary>
    /// The squares walked from the current one to the chosen one, that one last.
    /// </summary>
    public List<RichRiskNode> GetPathNodeList()
    {
        if (currentNode != null && moveNumber > 0)
        {
            foreach (List<RichRiskNode> walk in mapInfo.GetWalks(currentNode, fromNode, moveNumber))
            {
                if (walk[walk.Count - 1] == selectNode)
                {
                    return walk;
                }
            }
        }
        return new List<RichRiskNode>();
    }

    public int CanFetchRewardCount()
    {
        return dailyRewards.FindAll(x => x.status == FetchStatus.Can).Count;
    }

    /// <summary>
    /// The last chapter's end square is reached.
    /// </summary>
    public bool CheckRichRiskEnded()
    {
        return mapIndex >= mapCount && currentNode != null && currentNode == mapInfo.end;
    }

    /// <summary>
    /// The exchanges the store the player stands on still offers.
    /// </summary>
    public int ShopSurplusExchange()
    {
        int surplus = 0;
        if (currentNode != null && currentNode.eventType == RichRiskNodeType.NodeType_Store)
        {
            currentNode.goods.ForEach(x => surplus += x.surplus);
        }
        return surplus;
    }

    public bool CurrentNodeAlive()
    {
        return currentNode != null && currentNode.eventType == RichRiskNodeType.NodeType_Hero && currentNode.avatar != null && currentNode.avatar.isAlive;
    }

    /// <summary>
    /// The activity's icon flashes while a score reward waits.
    /// </summary>
    public void RefreshRedFlag()
    {
        PluginSingleton<ActivityMgr>.Instance.SetIconFlash(ActivityType.RichRiskRank, CanFetchRewardCount() > 0);
    }

    static void SetNode(RichRiskNode _node, core.RichRisk.NodeInfo _info)
    {
        _node.eventType = (RichRiskNodeType)_info.type;
        _node.nodeEvent = string.IsNullOrEmpty(_info.eventId) ? null : RefRichRiskEvent.GetNodeEvent(_info.eventId);
        _node.avatar = _node.eventType == RichRiskNodeType.NodeType_Hero ? new RichRiskNode.NodeAvatar { cid = _info.cid, refid = _info.refid, isAlive = _info.isAlive, score = _info.score } : null;
        _node.goods.Clear();
        foreach (core.RichRisk.Goods goods in _info.goods)
        {
            _node.goods.Add(new RichRiskExchange
            {
                exchangeID = goods.exchangeID,
                condition = Reward(goods.condition),
                rewardItem = Reward(goods.rewardItem),
                rewardScore = Reward(goods.rewardScore),
                surplus = goods.surplus,
            });
        }
    }

    static RewardStruct Reward(core.UniformItem.data _item)
    {
        return _item == null ? null : new RewardStruct(RefUniformItem.GetRef(_item.itemID), _item.count);
    }

    void OnRichRiskMap(NetworkPacket _msg)
    {
        c2g.S_RichRiskMap.data data = _msg.GetPacketData<c2g.S_RichRiskMap.data>();
        if (data.rslt == core.ProtoEnum.ESlotAttackerErrorCode.ERR_SUCCEED)
        {
            // The same chapter sent again keeps the player where the player stands.
            MapInfo map = new MapInfo(data.nodes);
            bool same = data.chapter == mapIndex && currentNode != null;
            currentNode = selectNode = destNode = same ? map.GetNode(currentNode.x, currentNode.y) : map.start;
            fromNode = same && fromNode != null ? map.GetNode(fromNode.x, fromNode.y) : null;
            moveNumber = same ? moveNumber : 0;
            mapInfo = map;
            mapIndex = data.chapter;
            mapCount = data.chapterCount;
        }
    }

    void OnRichRiskDice(NetworkPacket _msg)
    {
        c2g.S_RichRiskDice.data data = _msg.GetPacketData<c2g.S_RichRiskDice.data>();
        if (data.rslt == core.ProtoEnum.ESlotAttackerErrorCode.ERR_SUCCEED)
        {
            moveNumber = data.number;
        }
    }

    void OnSelectDest(NetworkPacket _msg)
    {
        c2g.S_RichRiskSelectDest.data data = _msg.GetPacketData<c2g.S_RichRiskSelectDest.data>();
        if (data.rslt == core.ProtoEnum.ESlotAttackerErrorCode.ERR_SUCCEED)
        {
            // The square the player ends on: the one chosen, or where its teleport sends him.
            destNode = mapInfo.GetNode(data.x, data.y);
        }
    }

    /// <summary>
    /// The player's square and steps left are taken only while no roll waits to be walked, so a
    /// walk on screen ends where it began.
    /// </summary>
    void OnPlayerInfo(NetworkPacket _msg)
    {
        c2g.S_RichRiskPlayerInfo.data data = _msg.GetPacketData<c2g.S_RichRiskPlayerInfo.data>();
        if (data.rslt != core.ProtoEnum.ESlotAttackerErrorCode.ERR_SUCCEED)
        {
            return;
        }
        score = data.score;
        dice = data.dice;
        luckyDice = data.luckyDice;
        buff = new List<int>(data.buff);
        buffLastMove = new List<int>(data.buffLastMove);
        dailyRewards.Clear();
        foreach (core.RichRisk.RewardStatus status in data.rewards)
        {
            StageRewardInfo info = new StageRewardInfo();
            info.SetData(status);
            dailyRewards.Add(info);
        }
        if (moveNumber <= 0)
        {
            RichRiskNode node = mapInfo.GetNode(data.x, data.y);
            if (node != null && node != currentNode)
            {
                currentNode = selectNode = destNode = node;
                fromNode = null;
            }
            moveNumber = data.moveNumber;
        }
    }

    void OnNodeChanged(NetworkPacket _msg)
    {
        core.RichRisk.NodeInfo info = _msg.GetPacketData<c2g.S_RichRiskNotifyNodeChanged.data>().node;
        RichRiskNode node = mapInfo.GetNode(info.x, info.y);
        if (node != null)
        {
            SetNode(node, info);
        }
    }
}
