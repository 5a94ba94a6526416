using System;
using CrystalNetClient;

/// <summary>
/// Builds the QueryGuildInfo request: an empty form, opcode 0x10 and subcode 0x13 as the class name gives them.
/// </summary>
public class make_C1013_QueryGuildInfo : NetworkPacket
{
	public make_C1013_QueryGuildInfo()
	{
	}

	public static NetworkPacket Make()
	{
		c2g.C_QueryGuildInfo.data form = new c2g.C_QueryGuildInfo.data();
		NetworkPacket packet = new make_C1013_QueryGuildInfo();
		packet.Opcode = 0x10;
		packet.Subcode = 0x13;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_QueryGuildInfo.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
