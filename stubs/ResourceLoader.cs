// Stand-in for the protection runtime that decodes the hidden string table, number table and
// resource assembly. Those are not part of this project and nothing here decodes them: both
// loads return null, so every read of StringTable or EmbeddedData fails.
using System.IO;

namespace App
{
    internal static class ResourceLoader
    {
        internal static byte[] Load(long key, Stream stream)
        {
            return null;
        }

        internal static byte[] LoadBytes(long key, Stream stream)
        {
            return null;
        }
    }
}
