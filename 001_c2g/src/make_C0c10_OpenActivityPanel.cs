using System;
using System.Collections.Generic;
using CrystalNetClient;

/// <summary>
/// Builds the OpenActivityPanel request: opcode 0x0c and subcode 0x10 as the class name gives them.
/// </summary>
public class make_C0c10_OpenActivityPanel : NetworkPacket
{
	public make_C0c10_OpenActivityPanel()
	{
	}

	public static NetworkPacket Make(int _activity)
	{
		c2g.C_OpenActivityPanel.data form = new c2g.C_OpenActivityPanel.data();
		form.activity = _activity;
		NetworkPacket packet = new make_C0c10_OpenActivityPanel();
		packet.Opcode = 0x0c;
		packet.Subcode = 0x10;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_OpenActivityPanel.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
