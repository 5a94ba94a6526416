/*
 * Builds a request packet that carries one integer diff value on its form, tagged opcode 32 and
 * subcode 4. The filled form is described and serialized into the packet.
 */
using System;
using CrystalNetClient;

public class make_C2004_QueryRankList : NetworkPacket
{
	public make_C2004_QueryRankList()
	{
	}
	
	public static NetworkPacket Make(int diff)
	{
		c2g.C_QueryRankList.data form = new c2g.C_QueryRankList.data();
		form.diff = diff;
        
		NetworkPacket packet = new make_C2004_QueryRankList();
		packet.Opcode = 32;
		packet.Subcode = 4;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_QueryRankList.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch ( Exception ex) {
		}
		return packet;
	}
}
