/*
 * Builds the 0x23/0x02 request that carries a whole core.ThirdAnniversary.team object. The team is
 * stored in c2g.C_ThirdAnniversarySettingTeam.data, described for debugging, and serialized with
 * protobuf-net into RawDataStream.
 */
#define MJ_DEBUG

using System;
using CrystalNetClient;
using ProtoBuf;
using UnityEngine;
using c2g;
using core;

public class make_C2302_ThirdAnniversarySettingTeam : NetworkPacket
{
    public static NetworkPacket Make(core.ThirdAnniversary.team team)
    {
        c2g.C_ThirdAnniversarySettingTeam.data _send_data_ = new c2g.C_ThirdAnniversarySettingTeam.data() ;
        // The caller's team object is assigned directly, so whatever it holds at this point is
        // what gets described and serialized in the next steps.
        _send_data_.team = team ;
        NetworkPacket packet = new make_C2302_ThirdAnniversarySettingTeam();
        packet.Opcode = 0x23 ;
        packet.Subcode = 0x02 ;

        packet.SetDebugStr(CommonUtility.GetInfoPropertys(_send_data_), "c2g.C_ThirdAnniversarySettingTeam.data");

        try
        {
            Serializer.Serialize(packet.RawDataStream, _send_data_);
        }
        catch(Exception e)
        {
        }

        return packet;
    }
}
