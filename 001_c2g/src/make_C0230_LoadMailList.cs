using System;
using CrystalNetClient;

/// <summary>
/// Builds the LoadMailList request: an empty form, opcode 0x02 and subcode 0x30 as the class name gives them.
/// </summary>
public class make_C0230_LoadMailList : NetworkPacket
{
	public make_C0230_LoadMailList()
	{
	}

	public static NetworkPacket Make()
	{
		c2g.C_LoadMailList.data form = new c2g.C_LoadMailList.data();
		NetworkPacket packet = new make_C0230_LoadMailList();
		packet.Opcode = 0x02;
		packet.Subcode = 0x30;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_LoadMailList.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
