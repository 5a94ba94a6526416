using System;
using System.Collections.Generic;
using CrystalNetClient;

/// <summary>
/// Builds the SynthesisEquip request: opcode 0x08 and subcode 0x46 as the class name gives them.
/// </summary>
public class make_C0846_SynthesisEquip : NetworkPacket
{
	public make_C0846_SynthesisEquip()
	{
	}

	public static NetworkPacket Make(int _equipId, int _count)
	{
		c2g.C_SynthesisEquip.data form = new c2g.C_SynthesisEquip.data();
		form.equipId = _equipId;
		form.count = _count;
		NetworkPacket packet = new make_C0846_SynthesisEquip();
		packet.Opcode = 0x08;
		packet.Subcode = 0x46;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_SynthesisEquip.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
