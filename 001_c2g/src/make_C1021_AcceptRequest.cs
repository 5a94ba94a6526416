using System;
using CrystalNetClient;

/// <summary>
/// Builds the AcceptRequest request: fills cid, isAccept, opcode 0x10 and subcode 0x21 as the class name gives them.
/// </summary>
public class make_C1021_AcceptRequest : NetworkPacket
{
	public make_C1021_AcceptRequest()
	{
	}

	public static NetworkPacket Make(int cid, bool isAccept)
	{
		c2g.C_AcceptRequest.data form = new c2g.C_AcceptRequest.data();
		form.cid = cid;
		form.isAccept = isAccept;
		NetworkPacket packet = new make_C1021_AcceptRequest();
		packet.Opcode = 0x10;
		packet.Subcode = 0x21;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_AcceptRequest.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
