using System;
using System.Collections.Generic;
using CrystalNetClient;

/// <summary>
/// Builds the SynthesisRune request: opcode 0x08 and subcode 0x62 as the class name gives them.
/// </summary>
public class make_C0862_SynthesisRune : NetworkPacket
{
	public make_C0862_SynthesisRune()
	{
	}

	public static NetworkPacket Make(int _runeId, int _count)
	{
		c2g.C_SynthesisRune.data form = new c2g.C_SynthesisRune.data();
		form.runeId = _runeId;
		form.count = _count;
		NetworkPacket packet = new make_C0862_SynthesisRune();
		packet.Opcode = 0x08;
		packet.Subcode = 0x62;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_SynthesisRune.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
