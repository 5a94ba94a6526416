using System.Collections.Generic;
using c2g;
using CrystalNetClient;

/// <summary>
/// The guild's buildings and their levels, the donation each building holds toward its next level,
/// donating items to a building, and the welfare house's daily reward (opcode 16, 0x5a-0x5d).
/// </summary>
public class GuildDonateMgr : Singleton<GuildDonateMgr>
{
    public Dictionary<GuildBuildingType, RefGuildBuildingLevel> buildingList = new Dictionary<GuildBuildingType, RefGuildBuildingLevel>();
    // By building type, from GBType_CopySchool: the donation the building holds toward its next level.
    public List<int> donateTimesList = new List<int>();

    public void Init()
    {
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 0x5a, S105a_QueryGuildBuildingInfo, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 0x5b, S105b_QueryGuildDonateTimes, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 0x5c, S105c_ReceiveGuildWelfare, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 0x5d, S105d_GuildDonate, true);
    }

    public void Clear()
    {
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 0x5a, S105a_QueryGuildBuildingInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 0x5b, S105b_QueryGuildDonateTimes);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 0x5c, S105c_ReceiveGuildWelfare);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 0x5d, S105d_GuildDonate);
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
        BaseWindowWrapper<GetRewardWindow>.Open();
        BaseWindowWrapper<GetRewardWindow>.instance.SetData(rewards);
    }

    private void S105d_GuildDonate(NetworkPacket _msg)
    {
        // A donation made shows in the building's level and donation (0x5a, 0x5b), which follow it.
        c2g.S_GuildDonate.data data = _msg.GetPacketData<c2g.S_GuildDonate.data>();
        if (data.ret != core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            GameMessage.ShowMessage(data.ret.ToString());
        }
    }

    /// <summary>
    /// The donation the building holds toward its next level.
    /// </summary>
    public int GetBuildingDonate(GuildBuildingType _type)
    {
        int index = (int)_type - (int)GuildBuildingType.GBType_CopySchool;
        return index >= 0 && index < donateTimesList.Count ? donateTimesList[index] : 0;
    }

    public void Send_GuildDonate(GuildBuildingType _type, List<core.UniformItem.data> _items)
    {
        Launch.session.Send(make_C105d_GuildDonate.Make((int)_type, _items));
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
