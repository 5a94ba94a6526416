using System;
using CrystalNetClient;

/// <summary>
/// Builds the QueryGuildDonateTimes request: sets opcode 0x10 and subcode 0x5b as the class name gives them.
/// </summary>
public class make_C105b_QueryGuildDonateTimes : NetworkPacket
{
	public make_C105b_QueryGuildDonateTimes()
	{
	}

	public static NetworkPacket Make()
	{
		c2g.C_QueryGuildDonateTimes.data form = new c2g.C_QueryGuildDonateTimes.data();
		NetworkPacket packet = new make_C105b_QueryGuildDonateTimes();
		packet.Opcode = 0x10;
		packet.Subcode = 0x5b;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_QueryGuildDonateTimes.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
