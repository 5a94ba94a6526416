/*
 * Builds a request packet that carries an integer cId on its form under opcode 33, subcode 1. The
 * debug text is taken after the assignment, so it reflects the value that is sent.
 */
using System;
using CrystalNetClient;

public class make_C2101_QueryPlayerArenacostInfo : NetworkPacket
{
	public make_C2101_QueryPlayerArenacostInfo()
	{
	}
	
	public static NetworkPacket Make(int cId)
	{
		c2g.C_QueryPlayerArenacostInfo.data form = new c2g.C_QueryPlayerArenacostInfo.data();
		form.cId = cId;
        
		NetworkPacket packet = new make_C2101_QueryPlayerArenacostInfo();
		packet.Opcode = 33;
		packet.Subcode = 1;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_QueryPlayerArenacostInfo.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch ( Exception ex) {
		}
		return packet;
	}
}
