/*
 * Builds a request packet that carries one task type integer. The integer is copied into a form,
 * which is described for debugging and protobuf-serialized into the packet's raw data stream.
 */
using System;
using CrystalNetClient;

public class make_C1802_AuditionTaskClick : NetworkPacket
{
	public make_C1802_AuditionTaskClick()
	{
	}
	
	public static NetworkPacket Make(int auditionTaskType)
	{
		c2g.C_AuditionTaskClick.data form = new c2g.C_AuditionTaskClick.data();
		form.auditionTaskType = auditionTaskType;
        
		NetworkPacket packet = new make_C1802_AuditionTaskClick();
		packet.Opcode = 24;
		packet.Subcode = 2;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_AuditionTaskClick.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch ( Exception ex) {
		}
		return packet;
	}
}
