using System;
using CrystalNetClient;

/// <summary>
/// Builds the UpdateClientData request: fills cId, idx, value, opcode 0x02 and subcode 0x29 as the class name gives them.
/// </summary>
public class make_C0229_UpdateClientData : NetworkPacket
{
	public make_C0229_UpdateClientData()
	{
	}

	public static NetworkPacket Make(long cId, int idx, string value)
	{
		c2g.C_UpdateClientData.data form = new c2g.C_UpdateClientData.data();
		form.cId = cId;
		form.idx = idx;
		form.value = value;
		NetworkPacket packet = new make_C0229_UpdateClientData();
		packet.Opcode = 0x02;
		packet.Subcode = 0x29;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_UpdateClientData.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
