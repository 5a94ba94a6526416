using System;
using CrystalNetClient;

/// <summary>
/// Builds the STD_Info request: an empty form, opcode 0x12 and subcode 0x30 as the class name gives them.
/// </summary>
public class make_C1230_STD_Info : NetworkPacket
{
	public make_C1230_STD_Info()
	{
	}

	public static NetworkPacket Make()
	{
		c2g.C_STD_Info.data form = new c2g.C_STD_Info.data();
		NetworkPacket packet = new make_C1230_STD_Info();
		packet.Opcode = 0x12;
		packet.Subcode = 0x30;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_STD_Info.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
