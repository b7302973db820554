/*
 * Holds one Features value that starts at zero, can be cleared back to zero, and is copied by
 * assignment into another instance.
 */
using NSCommon;

namespace SyreVan
{
    public class clFeatures
    {
        public clFeatures()
        {
            MakeEmpty();
        }
        internal Features Features { get; set; }

        internal void MakeEmpty()
        {
            Features = 0ul;
        }

        internal void CopyTo(clFeatures dest)
        {
            dest.Features = Features;
        }
    }
}
