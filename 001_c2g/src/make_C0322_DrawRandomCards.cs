using System;
using System.Collections.Generic;
using CrystalNetClient;

/// <summary>
/// Builds the DrawRandomCards request: opcode 0x03 and subcode 0x22 as the class name gives them.
/// </summary>
public class make_C0322_DrawRandomCards : NetworkPacket
{
	public make_C0322_DrawRandomCards()
	{
	}

	public static NetworkPacket Make(int _type, bool _free, bool _once)
	{
		c2g.C_DrawRandomCards.data form = new c2g.C_DrawRandomCards.data();
		form.type = _type;
		form.free = _free;
		form.once = _once;
		NetworkPacket packet = new make_C0322_DrawRandomCards();
		packet.Opcode = 0x03;
		packet.Subcode = 0x22;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_DrawRandomCards.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
