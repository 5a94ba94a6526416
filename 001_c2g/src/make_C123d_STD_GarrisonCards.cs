using System;
using CrystalNetClient;

/// <summary>
/// Builds the STD_GarrisonCards request: an empty form, opcode 0x12 and subcode 0x3d as the class name gives them.
/// </summary>
public class make_C123d_STD_GarrisonCards : NetworkPacket
{
	public make_C123d_STD_GarrisonCards()
	{
	}

	public static NetworkPacket Make()
	{
		c2g.C_STD_GarrisonCards.data form = new c2g.C_STD_GarrisonCards.data();
		NetworkPacket packet = new make_C123d_STD_GarrisonCards();
		packet.Opcode = 0x12;
		packet.Subcode = 0x3d;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_STD_GarrisonCards.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
