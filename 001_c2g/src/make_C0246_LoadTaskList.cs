using System;
using CrystalNetClient;

/// <summary>
/// Builds the LoadTaskList request: an empty form, opcode 0x02 and subcode 0x46 as the class name gives them.
/// </summary>
public class make_C0246_LoadTaskList : NetworkPacket
{
	public make_C0246_LoadTaskList()
	{
	}

	public static NetworkPacket Make()
	{
		c2g.C_LoadTaskList.data form = new c2g.C_LoadTaskList.data();
		NetworkPacket packet = new make_C0246_LoadTaskList();
		packet.Opcode = 0x02;
		packet.Subcode = 0x46;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_LoadTaskList.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
