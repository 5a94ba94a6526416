/*
 * Builds the 0x22/0x04 request carrying one cardSid in c2g.C_RedUpgrade_BeginUpGrade.data. The
 * packet is tagged, given a property-dump debug string, and serialized with protobuf-net into the
 * returned packet's RawDataStream.
 */
#define MJ_DEBUG

using System;
using CrystalNetClient;
using ProtoBuf;
using UnityEngine;
using c2g;

public class make_C2204_RedUpgrade_BeginUpGrade : NetworkPacket
{
    public static NetworkPacket Make(Int32 cardSid)
    {
        c2g.C_RedUpgrade_BeginUpGrade.data _send_data_ = new c2g.C_RedUpgrade_BeginUpGrade.data() ;
        // cardSid is passed through unchanged; no check on its value is made here.
        _send_data_.cardSid = cardSid ;
        NetworkPacket packet = new make_C2204_RedUpgrade_BeginUpGrade();
        packet.Opcode = 0x22 ;
        packet.Subcode = 0x04 ;

        packet.SetDebugStr(CommonUtility.GetInfoPropertys(_send_data_), "c2g.C_RedUpgrade_BeginUpGrade.data");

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
