using System;
using CrystalNetClient;

/// <summary>
/// Builds the SeeAdvertisement request: fills type, opcode 0x13 and subcode 0x25 as the class name gives them.
/// </summary>
public class make_C1325_SeeAdvertisement : NetworkPacket
{
	public make_C1325_SeeAdvertisement()
	{
	}

	public static NetworkPacket Make(core.ProtoEnum.AchievementType type)
	{
		c2g.C_SeeAdvertisement.data form = new c2g.C_SeeAdvertisement.data();
		form.type = type;
		NetworkPacket packet = new make_C1325_SeeAdvertisement();
		packet.Opcode = 0x13;
		packet.Subcode = 0x25;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_SeeAdvertisement.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
