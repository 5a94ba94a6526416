using System;
using CrystalNetClient;

/// <summary>
/// Builds the QueryGuildMemberList request: an empty form, opcode 0x10 and subcode 0x18 as the class name gives them.
/// </summary>
public class make_C1018_QueryGuildMemberList : NetworkPacket
{
	public make_C1018_QueryGuildMemberList()
	{
	}

	public static NetworkPacket Make()
	{
		c2g.C_QueryGuildMemberList.data form = new c2g.C_QueryGuildMemberList.data();
		NetworkPacket packet = new make_C1018_QueryGuildMemberList();
		packet.Opcode = 0x10;
		packet.Subcode = 0x18;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_QueryGuildMemberList.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
