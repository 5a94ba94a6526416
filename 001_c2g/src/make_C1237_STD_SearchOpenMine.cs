using System;
using CrystalNetClient;

/// <summary>
/// Builds the STD_SearchOpenMine request: fills reload, opcode 0x12 and subcode 0x37 as the class name gives them.
/// </summary>
public class make_C1237_STD_SearchOpenMine : NetworkPacket
{
	public make_C1237_STD_SearchOpenMine()
	{
	}

	public static NetworkPacket Make(bool reload)
	{
		c2g.C_STD_SearchOpenMine.data form = new c2g.C_STD_SearchOpenMine.data();
		form.reload = reload;
		NetworkPacket packet = new make_C1237_STD_SearchOpenMine();
		packet.Opcode = 0x12;
		packet.Subcode = 0x37;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_STD_SearchOpenMine.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
