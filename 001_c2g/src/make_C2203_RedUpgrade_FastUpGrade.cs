/*
 * Builds the 0x22/0x03 request whose body is a single cardSid in
 * c2g.C_RedUpgrade_FastUpGrade.data. Its arguments match the 0x22/0x01 and 0x22/0x04 factories, so
 * a call site that picks the wrong one still compiles.
 */
#define MJ_DEBUG

using System;
using CrystalNetClient;
using ProtoBuf;
using UnityEngine;
using c2g;

public class make_C2203_RedUpgrade_FastUpGrade : NetworkPacket
{
    public static NetworkPacket Make(Int32 cardSid)
    {
        c2g.C_RedUpgrade_FastUpGrade.data _send_data_ = new c2g.C_RedUpgrade_FastUpGrade.data() ;
        _send_data_.cardSid = cardSid ;
        NetworkPacket packet = new make_C2203_RedUpgrade_FastUpGrade();
        packet.Opcode = 0x22 ;
        packet.Subcode = 0x03 ;

        packet.SetDebugStr(CommonUtility.GetInfoPropertys(_send_data_), "c2g.C_RedUpgrade_FastUpGrade.data");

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
