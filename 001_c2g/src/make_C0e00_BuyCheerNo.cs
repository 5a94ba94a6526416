using System;
using CrystalNetClient;

/// <summary>
/// Builds the BuyCheerNo request: fills cheerNo, opcode 0x0e and subcode 0x00 as the class name gives them.
/// </summary>
public class make_C0e00_BuyCheerNo : NetworkPacket
{
	public make_C0e00_BuyCheerNo()
	{
	}

	public static NetworkPacket Make(int cheerNo)
	{
		c2g.C_BuyCheerNo.data form = new c2g.C_BuyCheerNo.data();
		form.cheerNo = cheerNo;
		NetworkPacket packet = new make_C0e00_BuyCheerNo();
		packet.Opcode = 0x0e;
		packet.Subcode = 0x00;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_BuyCheerNo.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
