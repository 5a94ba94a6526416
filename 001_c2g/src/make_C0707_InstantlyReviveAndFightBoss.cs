using System;
using CrystalNetClient;

/// <summary>
/// Builds the InstantlyReviveAndFightBoss request: fills payCrystal, mass, checkVip, opcode 0x07 and subcode 0x07 as the class name gives them.
/// </summary>
public class make_C0707_InstantlyReviveAndFightBoss : NetworkPacket
{
	public make_C0707_InstantlyReviveAndFightBoss()
	{
	}

	public static NetworkPacket Make(bool payCrystal, bool mass, bool checkVip)
	{
		c2g.C_InstantlyReviveAndFightBoss.data form = new c2g.C_InstantlyReviveAndFightBoss.data();
		form.payCrystal = payCrystal;
		form.mass = mass;
		form.checkVip = checkVip;
		NetworkPacket packet = new make_C0707_InstantlyReviveAndFightBoss();
		packet.Opcode = 0x07;
		packet.Subcode = 0x07;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_InstantlyReviveAndFightBoss.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
