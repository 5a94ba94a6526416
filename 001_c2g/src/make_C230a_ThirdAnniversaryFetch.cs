/*
 * Builds the 0x23/0x0a request with one integer mode in c2g.C_ThirdAnniversaryFetch.data. The
 * packet is then tagged, described and serialized with protobuf-net into its RawDataStream.
 */
#define MJ_DEBUG

using System;
using CrystalNetClient;
using ProtoBuf;
using UnityEngine;
using c2g;

public class make_C230a_ThirdAnniversaryFetch : NetworkPacket
{
    public static NetworkPacket Make(Int32 mode)
    {
        c2g.C_ThirdAnniversaryFetch.data _send_data_ = new c2g.C_ThirdAnniversaryFetch.data() ;
        _send_data_.mode = mode ;
        NetworkPacket packet = new make_C230a_ThirdAnniversaryFetch();
        packet.Opcode = 0x23 ;
        // Subcode is hexadecimal, so the trailing a in the class name C230a is 0x0a, which is
        // decimal 10.
        packet.Subcode = 0x0a ;

        packet.SetDebugStr(CommonUtility.GetInfoPropertys(_send_data_), "c2g.C_ThirdAnniversaryFetch.data");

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
