using System.Collections.Generic;
using c2g;
using CrystalNetClient;

/// <summary>
/// The counts the server resets each day (challenges, purchases, claims), by DailyRefresh_ValueType.
/// The server sends them all at once and then each change; a count it never sent is 0.
/// </summary>
public class DailyRefreshValueMgr : Singleton<DailyRefreshValueMgr>
{
    private List<int> values = new List<int>();

    public void Init()
    {
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 0x90, S0290_AllRefreshDailyValue, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 0x91, S0291_RefreshDailyValue, true);
    }

    public void Clear()
    {
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 0x90, S0290_AllRefreshDailyValue);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 0x91, S0291_RefreshDailyValue);
        values.Clear();
    }

    public int GetDailyRefreshValue(DailyRefresh_ValueType _type)
    {
        int index = (int)_type;
        return index < values.Count ? values[index] : 0;
    }

    private void S0290_AllRefreshDailyValue(NetworkPacket _msg)
    {
        values = new List<int>(_msg.GetPacketData<c2g.S_AllRefreshDailyValue.data>().values);
    }

    private void S0291_RefreshDailyValue(NetworkPacket _msg)
    {
        c2g.S_RefreshDailyValue.data data = _msg.GetPacketData<c2g.S_RefreshDailyValue.data>();
        while (values.Count <= data.index)
        {
            values.Add(0);
        }
        values[data.index] = data.value;
        WinMsg.SendMsg(WinMsgType.DailyRefreshValueChanged, (DailyRefresh_ValueType)data.index, data.value);
    }
}
