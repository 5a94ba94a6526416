/*
 * Builds a request packet that carries one task type integer under opcode 24, subcode 3. The
 * filled form supplies the debug text and is then protobuf-serialized into the packet's raw
 * stream.
 */
using System;
using CrystalNetClient;

public class make_C1803_AuditionTaskFinish : NetworkPacket
{
	public make_C1803_AuditionTaskFinish()
	{
	}
	
	public static NetworkPacket Make(int auditionTaskType)
	{
		c2g.C_AuditionTaskFinish.data form = new c2g.C_AuditionTaskFinish.data();
		form.auditionTaskType = auditionTaskType;
        
		NetworkPacket packet = new make_C1803_AuditionTaskFinish();
		packet.Opcode = 24;
		packet.Subcode = 3;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_AuditionTaskFinish.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch ( Exception ex) {
		}
		return packet;
	}
}
