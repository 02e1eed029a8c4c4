/*
 * Builds a byte array in memory: every Write call appends to one MemoryStream through a
 * BinaryWriter, in little-endian order. For example, WriteInt(1) adds bytes 01 00 00 00.
 */
using System.IO;

namespace LuaFramework
{
    public class ByteBuffer
    {
        MemoryStream stream = new MemoryStream();
        BinaryWriter writer;

        public ByteBuffer()
        {
            writer = new BinaryWriter(stream);
        }

        public void WriteByte(byte v)
        {
            writer.Write(v);
        }

        public void WriteInt(int v)
        {
            writer.Write(v);
        }

        /// <summary>
        /// Writes two bytes, because the value is a ushort.
        /// </summary>
        public void WriteShort(ushort v)
        {
            writer.Write(v);
        }

        public byte[] ToBytes()
        {
            // Flush pushes any data the writer still holds into the stream before the copy is
            // taken. The stream is not reset, so later calls return everything written so far.
            writer.Flush();
            return stream.ToArray();
        }
    }
}
