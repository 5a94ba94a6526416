using System;
using System.Collections.Generic;
using CrystalNetClient;

/// <summary>
/// Builds the SynthesisCard request: opcode 0x08 and subcode 0x34 as the class name gives them.
/// </summary>
public class make_C0834_SynthesisCard : NetworkPacket
{
	public make_C0834_SynthesisCard()
	{
	}

	public static NetworkPacket Make(int _chipId, int _count)
	{
		c2g.C_SynthesisCard.data form = new c2g.C_SynthesisCard.data();
		form.chipId = _chipId;
		form.count = _count;
		NetworkPacket packet = new make_C0834_SynthesisCard();
		packet.Opcode = 0x08;
		packet.Subcode = 0x34;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_SynthesisCard.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
