using System;
using System.Collections.Generic;
using CrystalNetClient;

/// <summary>
/// Builds the SellItem request: opcode 0x08 and subcode 0x03 as the class name gives them.
/// </summary>
public class make_C0803_SellItem : NetworkPacket
{
	public make_C0803_SellItem()
	{
	}

	public static NetworkPacket Make(int _itemId, int _count)
	{
		c2g.C_SellItem.data form = new c2g.C_SellItem.data();
		form.itemId = _itemId;
		form.count = _count;
		NetworkPacket packet = new make_C0803_SellItem();
		packet.Opcode = 0x08;
		packet.Subcode = 0x03;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_SellItem.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
