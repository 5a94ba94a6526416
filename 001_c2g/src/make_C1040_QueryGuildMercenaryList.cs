using System;
using CrystalNetClient;

/// <summary>
/// Builds the QueryGuildMercenaryList request: sets opcode 0x10 and subcode 0x40 as the class name gives them.
/// </summary>
public class make_C1040_QueryGuildMercenaryList : NetworkPacket
{
	public make_C1040_QueryGuildMercenaryList()
	{
	}

	public static NetworkPacket Make()
	{
		c2g.C_QueryGuildMercenaryList.data form = new c2g.C_QueryGuildMercenaryList.data();
		NetworkPacket packet = new make_C1040_QueryGuildMercenaryList();
		packet.Opcode = 0x10;
		packet.Subcode = 0x40;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_QueryGuildMercenaryList.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
