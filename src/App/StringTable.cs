/*
 * Loads a second byte buffer from a manifest resource once, in the static constructor, and turns
 * the length-prefixed entries in it into strings by byte offset.
 */
namespace App
{
    using System;

    internal class StringTable
    {
        static StringTable()
        {
            if (StringTable.Bytes == null)
            {
                string str = "64K07IOB7ZKI66qo7JWE7Jik6riwJA==";
                byte[] bytes = Convert.FromBase64String(str);
                str = System.Text.Encoding.UTF8.GetString(bytes, 0, bytes.Length);
                System.IO.Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(str);
                StringTable.Bytes = ResourceLoader.Load(0x61L, stream);
            }
        }

        public StringTable()
        {
        }

        internal static string ReadString(int offset)
        {
            // Uses the same prefix scheme as EmbeddedData.CopyBlock: one, two or four bytes,
            // chosen by the top two bits of the first byte and read big-endian.
            int num = 0;
            if ((StringTable.Bytes[offset] & 128) == 0)
            {
                num = StringTable.Bytes[offset];
                offset++;
            }
            else if ((StringTable.Bytes[offset] & 0x40) == 0)
            {
                num = ((StringTable.Bytes[offset] & -129) << 8);
                num |= StringTable.Bytes[offset + 1];
                offset += 2;
            }
            else
            {
                num = ((StringTable.Bytes[offset] & -193) << 24);
                num |= StringTable.Bytes[offset + 1] << 0x10;
                num |= StringTable.Bytes[offset + 2] << 8;
                num |= StringTable.Bytes[offset + 3];
                offset += 4;
            }
            if (num < 1)
            {
                return string.Empty;
            }
            // num counts bytes, not characters: Encoding.Unicode reads UTF-16 little-endian, so a
            // prefix of 10 yields five characters. Interning makes repeated reads of one offset
            // return the same instance.
            string value = System.Text.Encoding.Unicode.GetString(StringTable.Bytes, offset, num);
            return string.Intern(value);
        }

        internal static readonly byte[] Bytes;
        internal readonly int Seed;
    }
}
