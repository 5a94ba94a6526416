using System.Collections.Generic;
using c2g;
using CrystalNetClient;

/// <summary>
/// The guild's buildings and their levels, the player's donations made today by item, and the
/// welfare house's daily reward (opcode 16, 0x5a-0x5c).
/// </summary>
public class GuildDonateMgr : Singleton<GuildDonateMgr>
{
    public Dictionary<GuildBuildingType, RefGuildBuildingLevel> buildingList = new Dictionary<GuildBuildingType, RefGuildBuildingLevel>();
    public List<int> donateTimesList = new List<int>();

    public void Init()
    {
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 0x5a, S105a_QueryGuildBuildingInfo, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 0x5b, S105b_QueryGuildDonateTimes, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 0x5c, S105c_ReceiveGuildWelfare, true);
    }

    public void Clear()
    {
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 0x5a, S105a_QueryGuildBuildingInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 0x5b, S105b_QueryGuildDonateTimes);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 0x5c, S105c_ReceiveGuildWelfare);
        buildingList.Clear();
        donateTimesList.Clear();
    }

    /// <summary>
    /// The skill the guild's arena school adds to the player's side in a PvP fight, 0 without one.
    /// </summary>
    public int GetPVPAdditionSkillID()
    {
        RefGuildBuildingLevel building;
        return buildingList.TryGetValue(GuildBuildingType.GBType_ArenaSchool, out building) && building != null ? building.SkillID : 0;
    }

    private void S105a_QueryGuildBuildingInfo(NetworkPacket _msg)
    {
        c2g.S_QueryGuildBuildingInfo.data data = _msg.GetPacketData<c2g.S_QueryGuildBuildingInfo.data>();
        buildingList.Clear();
        for (int i = 0; i < data.types.Count && i < data.levels.Count; i++)
        {
            GuildBuildingType type = (GuildBuildingType)data.types[i];
            buildingList[type] = RefGuildBuildingLevel.GetBuildingLevelData(type, data.levels[i]);
        }
    }

    private void S105b_QueryGuildDonateTimes(NetworkPacket _msg)
    {
        donateTimesList = new List<int>(_msg.GetPacketData<c2g.S_QueryGuildDonateTimes.data>().times);
    }

    private void S105c_ReceiveGuildWelfare(NetworkPacket _msg)
    {
        c2g.S_ReceiveGuildWelfare.data data = _msg.GetPacketData<c2g.S_ReceiveGuildWelfare.data>();
        if (data.ret != core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            GameMessage.ShowMessage(data.ret.ToString());
            return;
        }
        List<RewardStruct> rewards = data.prize.ConvertAll(item => new RewardStruct(RefUniformItem.GetRef(item.itemID), item.count));
        BaseWindowWrapper<GetRewardWindow>.instance.SetData(rewards);
    }

    public void Send_QueryBuldingInfo()
    {
        Launch.session.Send(make_C105a_QueryGuildBuildingInfo.Make());
    }

    public void Send_QueryDonateTimes()
    {
        Launch.session.Send(make_C105b_QueryGuildDonateTimes.Make());
    }

    public void Send_ReceiveWelfare()
    {
        Launch.session.Send(make_C105c_ReceiveGuildWelfare.Make());
    }
}
