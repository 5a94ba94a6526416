using System.Collections.Generic;
using c2g;
using CrystalNetClient;

/// <summary>
/// The counts the server resets each day (challenges, purchases, claims), by DailyRefresh_ValueType.
/// The server sends them all at once and then each change; a count it never sent is 0.
/// </summary>
public class DailyRefreshValueMgr : Singleton<DailyRefreshValueMgr>
{
    /// <summary>
    /// When a currency that refills by itself (the mine defence's activity) gets its next point
    /// and when it is full, counted from the moment the server said so.
    /// </summary>
    public class MoneyRefreshInfo
    {
        public System.DateTime nextRefreshTime = System.DateTime.Now;
        public System.DateTime fullTime = System.DateTime.Now;

        public void SetData(core.SpecialMoneyRefreshInfo.data _data)
        {
            nextRefreshTime = System.DateTime.Now.AddSeconds(_data.nextRefeshTimeRemainSec);
            fullTime = System.DateTime.Now.AddSeconds(_data.fullActivityRemainTimeSec);
        }

        public string GetRecoverTips()
        {
            double next = System.Math.Max(0, (nextRefreshTime - System.DateTime.Now).TotalSeconds);
            double full = System.Math.Max(0, (fullTime - System.DateTime.Now).TotalSeconds);
            return GameMessage.GetLang("ActivityRecoverTips", TimeUtil.SecondsToTime_One(next), TimeUtil.SecondsToTime_One(full));
        }
    }

    private List<int> values = new List<int>();
    public MoneyRefreshInfo tdActivityRefreshInfo = new MoneyRefreshInfo();
    public MoneyRefreshInfo stdActivityRefreshInfo = new MoneyRefreshInfo();

    public void Init()
    {
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 0x90, S0290_AllRefreshDailyValue, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 0x91, S0291_RefreshDailyValue, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 0x92, S0292_QuerySpecialMoneyRefreshInfo, true);
    }

    public void Clear()
    {
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 0x90, S0290_AllRefreshDailyValue);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 0x91, S0291_RefreshDailyValue);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 0x92, S0292_QuerySpecialMoneyRefreshInfo);
        values.Clear();
    }

    public int GetDailyRefreshValue(DailyRefresh_ValueType _type)
    {
        int index = (int)_type;
        return index < values.Count ? values[index] : 0;
    }

    /// <summary>
    /// True for the daily value of the element fights made.
    /// </summary>
    public bool CheckElementChallengeValue(DailyRefresh_ValueType _type)
    {
        return _type == DailyRefresh_ValueType.ElementChallengeCount;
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
        WinMsg.SendMsg(WinMsgType.DailyRefreshValueChanged, data.index, data.value);
    }

    private void S0292_QuerySpecialMoneyRefreshInfo(NetworkPacket _msg)
    {
        foreach (core.SpecialMoneyRefreshInfo.data info in _msg.GetPacketData<c2g.S_QuerySpecialMoneyRefreshInfo.data>().list)
        {
            if (info.type == core.ProtoEnum.MoneyRefreshType.MoneyRefreshType_TDActivity)
            {
                tdActivityRefreshInfo.SetData(info);
            }
            else if (info.type == core.ProtoEnum.MoneyRefreshType.MoneyRefreshType_STDActivity)
            {
                stdActivityRefreshInfo.SetData(info);
            }
        }
    }
}
