/*
 * Builds a request packet that carries a mail id and an agree flag by filling a form, setting the
 * opcode pair and protobuf-serializing the form into the packet.
 */
using System;
using CrystalNetClient;

public class make_C1772_GuildInviteAgree : NetworkPacket
{
	public make_C1772_GuildInviteAgree()
	{
	}
	
	public static NetworkPacket Make(long mailSId, bool isAgree)
	{
		c2g.C_GuildInviteAgree.data form = new c2g.C_GuildInviteAgree.data();
		form.mailSId = mailSId;
        form.isAgree = isAgree;
        
		NetworkPacket packet = new make_C1772_GuildInviteAgree();
		packet.Opcode = 23;
		packet.Subcode = 114;
		// The debug text is taken after the fields are set, so it shows the values that are sent.
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_GuildInviteAgree.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch ( Exception ex) {
		}
		return packet;
	}
}
