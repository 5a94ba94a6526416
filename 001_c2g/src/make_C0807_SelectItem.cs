using System;
using System.Collections.Generic;
using CrystalNetClient;

/// <summary>
/// Builds the SelectItem request: opcode 0x08 and subcode 0x07 as the class name gives them.
/// </summary>
public class make_C0807_SelectItem : NetworkPacket
{
	public make_C0807_SelectItem()
	{
	}

	public static NetworkPacket Make(int _chestId, List<int> _items)
	{
		c2g.C_SelectItem.data form = new c2g.C_SelectItem.data();
		form.chestId = _chestId;
		form.items.AddRange(_items);
		NetworkPacket packet = new make_C0807_SelectItem();
		packet.Opcode = 0x08;
		packet.Subcode = 0x07;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_SelectItem.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
