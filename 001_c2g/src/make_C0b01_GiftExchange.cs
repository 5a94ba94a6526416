using System;
using CrystalNetClient;

/// <summary>
/// Builds the GiftExchange request: fills serialNum, opcode 0x0b and subcode 0x01 as the class name gives them.
/// </summary>
public class make_C0b01_GiftExchange : NetworkPacket
{
	public make_C0b01_GiftExchange()
	{
	}

	public static NetworkPacket Make(string serialNum)
	{
		c2g.C_GiftExchange.data form = new c2g.C_GiftExchange.data();
		form.serialNum = serialNum;
		NetworkPacket packet = new make_C0b01_GiftExchange();
		packet.Opcode = 0x0b;
		packet.Subcode = 0x01;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_GiftExchange.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
