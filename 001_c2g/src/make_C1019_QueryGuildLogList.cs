using System;
using CrystalNetClient;

/// <summary>
/// Builds the QueryGuildLogList request: an empty form, opcode 0x10 and subcode 0x19 as the class name gives them.
/// </summary>
public class make_C1019_QueryGuildLogList : NetworkPacket
{
	public make_C1019_QueryGuildLogList()
	{
	}

	public static NetworkPacket Make()
	{
		c2g.C_QueryGuildLogList.data form = new c2g.C_QueryGuildLogList.data();
		NetworkPacket packet = new make_C1019_QueryGuildLogList();
		packet.Opcode = 0x10;
		packet.Subcode = 0x19;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_QueryGuildLogList.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
