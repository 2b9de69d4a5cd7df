/*
 * Holds one byte buffer, loaded once from a manifest resource in the static constructor, and reads
 * numbers and length-prefixed blocks from it at byte offsets the caller supplies. Every reader
 * works on the shared static Bytes, so all callers see the same data, and StringTable reads its
 * strings with the same length-prefix scheme.
 */
namespace App
{
    using System;

    internal class EmbeddedData
    {
        static EmbeddedData()
        {
            if (EmbeddedData.Bytes == null)
            {
                string str = "64K07IOB7ZKI66qo7JWE7Jik6riwJQ==";
                byte[] bytes = Convert.FromBase64String(str);
                str = System.Text.Encoding.UTF8.GetString(bytes, 0, bytes.Length);
                // The resource name comes from a Base64 literal decoded as UTF-8; its stream and
                // 0x61L go to ResourceLoader.Load, and the result becomes Bytes.
                System.IO.Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(str);
                EmbeddedData.Bytes = ResourceLoader.Load(0x61L, stream);
            }
        }

        public EmbeddedData()
        {
        }

        internal static int ReadInt32(int offset)
        {
            // BitConverter reads in the machine's byte order and throws when fewer than four bytes
            // remain after offset.
            return BitConverter.ToInt32(EmbeddedData.Bytes, offset);
        }

        internal static long ReadInt64(int offset)
        {
            return BitConverter.ToInt64(EmbeddedData.Bytes, offset);
        }

        internal static float ReadSingle(int offset)
        {
            return BitConverter.ToSingle(EmbeddedData.Bytes, offset);
        }

        internal static double ReadDouble(int offset)
        {
            return BitConverter.ToDouble(EmbeddedData.Bytes, offset);
        }

        internal static void CopyBlock(Array destination, int offset)
        {
            // The first byte sets the prefix size. With the top bit clear, that byte is the
            // length, up to 127. With bits 10, two bytes are read with the top bit masked off, so
            // 0x81 0x05 gives 0x0105 = 261. With bits 11, four big-endian bytes are read with both
            // top bits masked off.
            int num = 0;
            if ((EmbeddedData.Bytes[offset] & 128) == 0)
            {
                num = EmbeddedData.Bytes[offset];
                offset++;
            }
            else if ((EmbeddedData.Bytes[offset] & 0x40) == 0)
            {
                num = ((EmbeddedData.Bytes[offset] & -129) << 8);
                num |= EmbeddedData.Bytes[offset + 1];
                offset += 2;
            }
            else
            {
                num = ((EmbeddedData.Bytes[offset] & -193) << 24);
                num |= EmbeddedData.Bytes[offset + 1] << 0x10;
                num |= EmbeddedData.Bytes[offset + 2] << 8;
                num |= EmbeddedData.Bytes[offset + 3];
                offset += 4;
            }
            // A zero length leaves destination untouched; otherwise num bytes are copied to its
            // start.
            if (num < 1)
            {
                return;
            }
            Buffer.BlockCopy(EmbeddedData.Bytes, offset, destination, 0, num);
        }

        internal static readonly byte[] Bytes;

        internal readonly int Seed;

        internal readonly int Key;
    }
}
