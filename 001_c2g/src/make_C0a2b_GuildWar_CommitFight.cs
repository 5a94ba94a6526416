using System;
using CrystalNetClient;

/// <summary>
/// Builds the GuildWar_CommitFight request: fills result, checks, opcode 0x0a and subcode 0x2b as the class name gives them.
/// </summary>
public class make_C0a2b_GuildWar_CommitFight : NetworkPacket
{
	public make_C0a2b_GuildWar_CommitFight()
	{
	}

	public static NetworkPacket Make(core.ProtoEnum.FightResult result, System.Collections.Generic.List<core.FightCheck.data> checks)
	{
		c2g.C_GuildWar_CommitFight.data form = new c2g.C_GuildWar_CommitFight.data();
		form.result = result;
		form.checks.AddRange(checks);
		NetworkPacket packet = new make_C0a2b_GuildWar_CommitFight();
		packet.Opcode = 0x0a;
		packet.Subcode = 0x2b;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_GuildWar_CommitFight.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception ex) {
		}
		return packet;
	}
}
