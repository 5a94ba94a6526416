using System;
using System.Collections.Generic;
using CrystalNetClient;

/// <summary>
/// Builds the SynthesisItem request: opcode 0x08 and subcode 0x44 as the class name gives them.
/// </summary>
public class make_C0844_SynthesisItem : NetworkPacket
{
	public make_C0844_SynthesisItem()
	{
	}

	public static NetworkPacket Make(int _itemId, int _count)
	{
		c2g.C_SynthesisItem.data form = new c2g.C_SynthesisItem.data();
		form.itemId = _itemId;
		form.count = _count;
		NetworkPacket packet = new make_C0844_SynthesisItem();
		packet.Opcode = 0x08;
		packet.Subcode = 0x44;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_SynthesisItem.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
