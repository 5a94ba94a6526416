using System;
using CrystalNetClient;

/// <summary>
/// Builds the QueryGuildShortInfo request: fills name, opcode 0x10 and subcode 0x02 as the class name gives them.
/// </summary>
public class make_C1002_QueryGuildShortInfo : NetworkPacket
{
	public make_C1002_QueryGuildShortInfo()
	{
	}

	public static NetworkPacket Make(string name)
	{
		c2g.C_QueryGuildShortInfo.data form = new c2g.C_QueryGuildShortInfo.data();
		form.name = name;
		NetworkPacket packet = new make_C1002_QueryGuildShortInfo();
		packet.Opcode = 0x10;
		packet.Subcode = 0x02;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_QueryGuildShortInfo.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
