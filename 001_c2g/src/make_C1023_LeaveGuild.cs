using System;
using CrystalNetClient;

/// <summary>
/// Builds the LeaveGuild request: an empty form, opcode 0x10 and subcode 0x23 as the class name gives them.
/// </summary>
public class make_C1023_LeaveGuild : NetworkPacket
{
	public make_C1023_LeaveGuild()
	{
	}

	public static NetworkPacket Make()
	{
		c2g.C_LeaveGuild.data form = new c2g.C_LeaveGuild.data();
		NetworkPacket packet = new make_C1023_LeaveGuild();
		packet.Opcode = 0x10;
		packet.Subcode = 0x23;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_LeaveGuild.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
