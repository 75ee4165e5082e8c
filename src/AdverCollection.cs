/*
 * Keeps advertisements in insertion order, throwing a plain Exception on a duplicate add or on
 * removing an absent item, and finds the first advertisement whose rectangle holds a point.
 */
#region

using System.Collections;

#endregion

namespace ForRenvaniaTest
{
    #region Class: AdverCollection

    internal class AdverCollection : CollectionBase
    {
        public void Add(Advertisement adver)
        {
            // Contains compares with Equals, which neither Rectangle nor Advertisement overrides,
            // so only the very same object counts as a duplicate.
            if (InnerList.Contains(adver))
            {
                throw new System.Exception(this.GetType().FullName + string.Format(".Add(): {0} already in collection.", adver.GetType().Name));
            }

            InnerList.Add(adver);
        }

        public void Remove(Advertisement adver)
        {
            if (!InnerList.Contains(adver))
            {
                throw new System.Exception(this.GetType().FullName + string.Format(".Remove(): {0} not in collection.", adver.GetType().Name));
            }

            InnerList.Remove(adver);
        }

        /// <summary>
        /// Scans in insertion order, so where advertisements overlap the earliest added wins;
        /// returns null when none holds the point.
        /// </summary>
        public Advertisement getContainAdver(int posX, int posY)
        {
            foreach(Advertisement adver in InnerList)
            {
                if (adver.IsContains(posX, posY))
                {
                    return adver;
                }
                
            }
            return null;
        }
    }

    #endregion
}
