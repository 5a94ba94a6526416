/*
 * Creates a request packet for opcode 33, subcode 3, whose form receives no values. The form is
 * turned into debug text and serialized by protobuf into the packet's raw data stream.
 */
using System;
using CrystalNetClient;

public class make_C2103_QueryArenacostRankingList_Single : NetworkPacket
{
	public make_C2103_QueryArenacostRankingList_Single()
	{
	}
	
	public static NetworkPacket Make()
	{
		c2g.C_QueryArenacostRankingList_Single.data form = new c2g.C_QueryArenacostRankingList_Single.data();
        
		NetworkPacket packet = new make_C2103_QueryArenacostRankingList_Single();
		packet.Opcode = 33;
		packet.Subcode = 3;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_QueryArenacostRankingList_Single.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch ( Exception ex) {
		}
		return packet;
	}
}
