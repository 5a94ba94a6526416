public class make_C0583_EnterLevelTower : CrystalNetClient.NetworkPacket
{
	public make_C0583_EnterLevelTower()
    { }

    public static CrystalNetClient.NetworkPacket Make()
    {
        #if (MY_DEBUG_LOG)
        _DebugUtils.ConsoleHUD.Log("_Send_C_EnterLevelTower");
        #endif

        c2g.C_EnterLevelTower.data event_data = new c2g.C_EnterLevelTower.data();

		CrystalNetClient.NetworkPacket p = new make_C0583_EnterLevelTower();
        p.Opcode = 0x05;
        p.Subcode = 0x83;
        p.SetDebugStr(CommonUtility.GetInfoPropertys(event_data), "c2g.C_EnterLevelTower.data");

		try
		{
			ProtoBuf.Serializer.Serialize<c2g.C_EnterLevelTower.data>(p.RawDataStream, event_data);
		}
		catch
		{ 
            #if(MY_DEBUG_LOG)
            _DebugUtils.ConsoleHUD.Log("_Send_C_EnterLevelTower Exception");
            #endif
		}
		return p;
    }
}
