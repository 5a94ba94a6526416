using System;
using CrystalNetClient;

/// <summary>
/// Builds the UseItem request: fills itemId, count, opcode 0x08 and subcode 0x05 as the class name gives them.
/// </summary>
public class make_C0805_UseItem : NetworkPacket
{
	public make_C0805_UseItem()
	{
	}

	public static NetworkPacket Make(int itemId, int count)
	{
		c2g.C_UseItem.data form = new c2g.C_UseItem.data();
		form.itemId = itemId;
		form.count = count;
		NetworkPacket packet = new make_C0805_UseItem();
		packet.Opcode = 0x08;
		packet.Subcode = 0x05;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_UseItem.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
