/*
 * Builds a request packet with nothing set on its form: the empty form is created, the opcode pair
 * is set, debug text is recorded and the form is serialized into the packet's raw stream.
 */
using System;
using CrystalNetClient;

public class make_C1801_AuditionTaskInfo : NetworkPacket
{
	public make_C1801_AuditionTaskInfo()
	{
	}
	
	public static NetworkPacket Make()
	{
		c2g.C_AuditionTaskInfo.data form = new c2g.C_AuditionTaskInfo.data();
        
		NetworkPacket packet = new make_C1801_AuditionTaskInfo();
		packet.Opcode = 24;
		packet.Subcode = 1;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_AuditionTaskInfo.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch ( Exception ex) {
		}
		return packet;
	}
}
