/*
 * Builds a request packet that carries a long cId under opcode 33, subcode 5. The filled form
 * supplies the debug text and is serialized with protobuf into the packet's raw data stream.
 */
using System;
using CrystalNetClient;

public class make_C2105_QueryArenacostFightReviewList : NetworkPacket
{
	public make_C2105_QueryArenacostFightReviewList()
	{
	}
	
	public static NetworkPacket Make(long cId)
	{
		c2g.C_QueryArenacostFightReviewList.data form = new c2g.C_QueryArenacostFightReviewList.data();
		form.cId = cId;
        
		NetworkPacket packet = new make_C2105_QueryArenacostFightReviewList();
		packet.Opcode = 33;
		packet.Subcode = 5;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_QueryArenacostFightReviewList.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch ( Exception ex) {
		}
		return packet;
	}
}
