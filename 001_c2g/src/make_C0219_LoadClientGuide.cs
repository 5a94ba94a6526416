using System;
using CrystalNetClient;

/// <summary>
/// Builds the LoadClientGuide request: an empty form, opcode 0x02 and subcode 0x19 as the class name gives them.
/// </summary>
public class make_C0219_LoadClientGuide : NetworkPacket
{
	public make_C0219_LoadClientGuide()
	{
	}

	public static NetworkPacket Make()
	{
		c2g.C_LoadClientGuide.data form = new c2g.C_LoadClientGuide.data();
		NetworkPacket packet = new make_C0219_LoadClientGuide();
		packet.Opcode = 0x02;
		packet.Subcode = 0x19;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_LoadClientGuide.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
