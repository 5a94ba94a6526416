using System;
using CrystalNetClient;

/// <summary>
/// Builds the QueryAllGuildShortInfo request: an empty form, opcode 0x10 and subcode 0x01 as the class name gives them.
/// </summary>
public class make_C1001_QueryAllGuildShortInfo : NetworkPacket
{
	public make_C1001_QueryAllGuildShortInfo()
	{
	}

	public static NetworkPacket Make()
	{
		c2g.C_QueryAllGuildShortInfo.data form = new c2g.C_QueryAllGuildShortInfo.data();
		NetworkPacket packet = new make_C1001_QueryAllGuildShortInfo();
		packet.Opcode = 0x10;
		packet.Subcode = 0x01;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_QueryAllGuildShortInfo.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
