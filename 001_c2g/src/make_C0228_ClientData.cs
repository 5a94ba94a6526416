using System;
using CrystalNetClient;

/// <summary>
/// Builds the ClientData request: fills cId, idx, opcode 0x02 and subcode 0x28 as the class name gives them.
/// </summary>
public class make_C0228_ClientData : NetworkPacket
{
	public make_C0228_ClientData()
	{
	}

	public static NetworkPacket Make(long cId, int idx)
	{
		c2g.C_ClientData.data form = new c2g.C_ClientData.data();
		form.cId = cId;
		form.idx = idx;
		NetworkPacket packet = new make_C0228_ClientData();
		packet.Opcode = 0x02;
		packet.Subcode = 0x28;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_ClientData.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
