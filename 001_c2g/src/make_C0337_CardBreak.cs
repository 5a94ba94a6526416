using System;
using System.Collections.Generic;
using CrystalNetClient;

/// <summary>
/// Builds the CardBreak request: fills sid, cardIDs, equipIDs, opcode 0x03 and subcode 0x37 as the class name gives them.
/// </summary>
public class make_C0337_CardBreak : NetworkPacket
{
	public make_C0337_CardBreak()
	{
	}

	public static NetworkPacket Make(int sid, List<int> cardIDs, List<int> equipIDs)
	{
		c2g.C_CardBreak.data form = new c2g.C_CardBreak.data();
		form.sid = sid;
		form.cardIDs.AddRange(cardIDs);
		form.equipIDs.AddRange(equipIDs);
		NetworkPacket packet = new make_C0337_CardBreak();
		packet.Opcode = 0x03;
		packet.Subcode = 0x37;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_CardBreak.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
