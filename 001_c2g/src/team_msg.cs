/*
 * Builds client-to-server request packets for team lineup and card skill actions. Each Make copies
 * its arguments into a fresh protobuf data object and creates a packet of its own class. It then
 * sets Opcode 3 and a per-message Subcode, attaches a debug string made from the data's
 * properties, and serializes the data into the packet's RawDataStream. Any exception from
 * serialization is caught and discarded, so the packet is returned either way. The builders share
 * no state, so each call stands alone.
 */
using UnityEngine;


public class ProtoVersion
{
    /// <summary>
    /// A public static string that none of the builders here reads.
    /// </summary>
    public static string Hash = "-1313100118";    
}

//Messages_start

// C0306_BattleTeam
public class make_C0306_BattleTeam : CrystalNetClient.NetworkPacket
{
    ///<summary>战斗阵容 勾出战阵容中的一个 取消出战阵容中的一个</summary>
	public static CrystalNetClient.NetworkPacket Make(){
      c2g.C_BattleTeam.data data = new c2g.C_BattleTeam.data();



      // The packet is an instance of the builder class itself, which derives from NetworkPacket.
      var packet = new make_C0306_BattleTeam();
      packet.Opcode = 3;
      packet.Subcode = 6;
      // The debug string is taken from the data object before serialization, so it shows the
      // fields as set above.
      packet.SetDebugStr(CommonUtility.GetInfoPropertys(data, null), "c2g.C_BattleTeam.data");
      try
      {
        ProtobufSerializer ser = new ProtobufSerializer();
        // Serialization writes the message body into the packet's own RawDataStream, which is what
        // gets sent.
        ser.Serialize(packet.RawDataStream, data);
      }
      catch
      {
      }
      return packet;
    }
}

// C0307_ReserveTeam
public class make_C0307_ReserveTeam : CrystalNetClient.NetworkPacket
{
    ///<summary>在休息</summary>
	public static CrystalNetClient.NetworkPacket Make(){
      c2g.C_ReserveTeam.data data = new c2g.C_ReserveTeam.data();



      var packet = new make_C0307_ReserveTeam();
      packet.Opcode = 3;
      packet.Subcode = 7;
      packet.SetDebugStr(CommonUtility.GetInfoPropertys(data, null), "c2g.C_ReserveTeam.data");
      try
      {
        ProtobufSerializer ser = new ProtobufSerializer();
        ser.Serialize(packet.RawDataStream, data);
      }
      catch
      {
      }
      return packet;
    }
}

// C0308_ChangeOrderInTeam
public class make_C0308_ChangeOrderInTeam : CrystalNetClient.NetworkPacket
{
    ///<summary>换位置</summary>
	public static CrystalNetClient.NetworkPacket Make(int type,int from,int to){
      c2g.C_ChangeOrderInTeam.data data = new c2g.C_ChangeOrderInTeam.data();
      // The arguments are copied without range checks, so any index limits are left to the
      // receiver.
      data.type = type;
      data.from = from;
      data.to = to;


      var packet = new make_C0308_ChangeOrderInTeam();
      packet.Opcode = 3;
      packet.Subcode = 8;
      packet.SetDebugStr(CommonUtility.GetInfoPropertys(data, null), "c2g.C_ChangeOrderInTeam.data");
      try
      {
        ProtobufSerializer ser = new ProtobufSerializer();
        ser.Serialize(packet.RawDataStream, data);
      }
      catch
      {
      }
      return packet;
    }
}

// C0309_SetTeamMember
public class make_C0309_SetTeamMember : CrystalNetClient.NetworkPacket
{
    ///<summary>索引0-2， 出战阵容+替补阵容的例子：0 一号位 1 二号位 2 三号位 3 四号位 4 五号位 5 六号位 索引为0-5, 预备队阵容的例子：0 预备1号位 1 预备2号位 2 预备3号位 3 预备4号位 索引为0-3</summary>
	public static CrystalNetClient.NetworkPacket Make(int type,int pos,int sId){
      c2g.C_SetTeamMember.data data = new c2g.C_SetTeamMember.data();
      // The type picks the lineup, and per the summary it decides whether pos runs 0-5 or 0-3.
      data.type = type;
      data.pos = pos;
      data.sId = sId;


      var packet = new make_C0309_SetTeamMember();
      packet.Opcode = 3;
      packet.Subcode = 9;
      packet.SetDebugStr(CommonUtility.GetInfoPropertys(data, null), "c2g.C_SetTeamMember.data");
      try
      {
        ProtobufSerializer ser = new ProtobufSerializer();
        ser.Serialize(packet.RawDataStream, data);
      }
      catch
      {
      }
      return packet;
    }
}

// C030a_SetTeamMemberList
public class make_C030a_SetTeamMemberList : CrystalNetClient.NetworkPacket
{
    ///<summary>通过列表一次设置多个成员列表，成员长度要等于对应阵容长度</summary>
	public static CrystalNetClient.NetworkPacket Make(int type,System.Collections.Generic.List<int> members){
      c2g.C_SetTeamMemberList.data data = new c2g.C_SetTeamMemberList.data();
      data.type = type;
      // The builder does not check the summary's rule that the count must equal the lineup length;
      // the list is passed on as given.
      data.members.AddRange(members);


      var packet = new make_C030a_SetTeamMemberList();
      packet.Opcode = 3;
      // The class-name suffix is hexadecimal, so C030a gives Subcode 0x0a, which is 10.
      packet.Subcode = 10;
      packet.SetDebugStr(CommonUtility.GetInfoPropertys(data, null), "c2g.C_SetTeamMemberList.data");
      try
      {
        ProtobufSerializer ser = new ProtobufSerializer();
        ser.Serialize(packet.RawDataStream, data);
      }
      catch
      {
      }
      return packet;
    }
}

// C0310_CardUpgradeSkill
public class make_C0310_CardUpgradeSkill : CrystalNetClient.NetworkPacket
{
    ///<summary>卡牌技能升级</summary>
	public static CrystalNetClient.NetworkPacket Make(int sId,int skillId){
      c2g.C_CardUpgradeSkill.data data = new c2g.C_CardUpgradeSkill.data();
      data.sId = sId;
      data.skillId = skillId;


      var packet = new make_C0310_CardUpgradeSkill();
      packet.Opcode = 3;
      // Likewise, C0310 gives Subcode 0x10, which is 16, not 10.
      packet.Subcode = 16;
      packet.SetDebugStr(CommonUtility.GetInfoPropertys(data, null), "c2g.C_CardUpgradeSkill.data");
      try
      {
        ProtobufSerializer ser = new ProtobufSerializer();
        ser.Serialize(packet.RawDataStream, data);
      }
      catch
      {
      }
      return packet;
    }
}
//Messages_end
