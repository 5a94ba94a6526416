using System.IO;
using ProtoBuf;

namespace CrystalNetClient
{
    /// <summary>
    /// One message on the wire: an opcode, a subcode and a protobuf body. The make_* builders fill
    /// RawDataStream with Serializer.Serialize; a receiver reads the body back with GetPacketData.
    /// A frame on the socket is the body length, the opcode and the subcode (each a little-endian
    /// Int32), then the body; Session and the server stand-in both use WriteFrame and ReadFrame.
    /// </summary>
    public class NetworkPacket
    {
        /// <summary>
        /// Opcode groups named by the code; the gate's game messages are opcode 0x11.
        /// </summary>
        public enum eProtoClass
        {
            EGateGame = 0x11,
        }

        private MemoryStream _rawDataStream = new MemoryStream();

        public NetworkPacket()
        {
        }

        public int Opcode { get; set; }

        public int Subcode { get; set; }

        public MemoryStream RawDataStream
        {
            get { return _rawDataStream; }
        }

        /// <summary>
        /// The message's fields as text and its type name, kept for the log.
        /// </summary>
        public string DebugStr { get; private set; }

        public string DebugType { get; private set; }

        public void SetDebugStr(string info, string typeName)
        {
            DebugStr = info;
            DebugType = typeName;
        }

        /// <summary>
        /// A request whose builder is not a make_ class: the form serialized under the given numbers.
        /// </summary>
        public static NetworkPacket Make(int opcode, int subcode, ProtoBuf.IExtensible form)
        {
            NetworkPacket packet = new NetworkPacket();
            packet.Opcode = opcode;
            packet.Subcode = subcode;
            packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), form.GetType().FullName);
            Serializer.NonGeneric.Serialize(packet._rawDataStream, form);
            return packet;
        }

        /// <summary>
        /// Reads the body as T. Each call reads from the start, so every handler of a packet gets
        /// its own copy.
        /// </summary>
        public T GetPacketData<T>()
        {
            _rawDataStream.Position = 0;
            return Serializer.Deserialize<T>(_rawDataStream);
        }

        public void WriteFrame(Stream stream)
        {
            byte[] body = _rawDataStream.ToArray();
            BinaryWriter writer = new BinaryWriter(stream);
            writer.Write(body.Length);
            writer.Write(Opcode);
            writer.Write(Subcode);
            writer.Write(body);
            writer.Flush();
        }

        /// <summary>
        /// Reads one frame; null when the stream ends before a frame starts.
        /// </summary>
        public static NetworkPacket ReadFrame(Stream stream)
        {
            byte[] header = new byte[12];
            if (!ReadFully(stream, header))
            {
                return null;
            }
            int length = System.BitConverter.ToInt32(header, 0);
            NetworkPacket packet = new NetworkPacket();
            packet.Opcode = System.BitConverter.ToInt32(header, 4);
            packet.Subcode = System.BitConverter.ToInt32(header, 8);
            byte[] body = new byte[length];
            if (!ReadFully(stream, body))
            {
                throw new EndOfStreamException();
            }
            packet._rawDataStream.Write(body, 0, length);
            return packet;
        }

        private static bool ReadFully(Stream stream, byte[] buffer)
        {
            int read = 0;
            while (read < buffer.Length)
            {
                int n = stream.Read(buffer, read, buffer.Length - read);
                if (n <= 0)
                {
                    if (read == 0)
                    {
                        return false;
                    }
                    throw new EndOfStreamException();
                }
                read += n;
            }
            return true;
        }
    }
}
