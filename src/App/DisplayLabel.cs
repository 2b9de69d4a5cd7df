/*
 * Gives a listing type whose Name is looked up in StringTable on every read, never cached.
 */
namespace App
{
    public class DisplayLabel : ListingBase, INamed
    {
        public DisplayLabel()
        {
        }

        public string Name
        {
            get
            {
                return StringTable.ReadString(13586);
            }
        }
    }
}
