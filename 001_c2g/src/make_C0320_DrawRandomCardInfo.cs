using System;
using System.Collections.Generic;
using CrystalNetClient;

/// <summary>
/// Builds the DrawRandomCardInfo request: opcode 0x03 and subcode 0x20 as the class name gives them.
/// </summary>
public class make_C0320_DrawRandomCardInfo : NetworkPacket
{
	public make_C0320_DrawRandomCardInfo()
	{
	}

	public static NetworkPacket Make()
	{
		c2g.C_DrawRandomCardInfo.data form = new c2g.C_DrawRandomCardInfo.data();
		NetworkPacket packet = new make_C0320_DrawRandomCardInfo();
		packet.Opcode = 0x03;
		packet.Subcode = 0x20;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_DrawRandomCardInfo.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
