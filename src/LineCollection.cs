/*
 * Holds the drawn lines in insertion order, throwing a plain Exception on a duplicate add or on
 * removing an absent line, and answers hit tests by asking each line in turn.
 */
#region

using System.Collections;

#endregion

namespace ForRenvaniaTest
{
    #region Class: LineCollection

    internal class LineCollection : CollectionBase
    {
        public void Add(Line line)
        {
            if (InnerList.Contains(line))
            {
                throw new System.Exception(this.GetType().FullName + string.Format(".Add(): {0} already in collection.", line.GetType().Name));
            }

            InnerList.Add(line);
        }

        public void Remove(Line line)
        {
            if (!InnerList.Contains(line))
            {
                throw new System.Exception(this.GetType().FullName + string.Format(".Remove(): {0} not in collection.", line.GetType().Name));
            }

            InnerList.Remove(line);
        }

        /// <summary>
        /// Stops at the first hit; false on an empty collection.
        /// </summary>
        public bool IsContains(int posX, int posY)
        {
            bool _result = false;
            foreach(Line line in InnerList)
            {
                if (line.IsContains(posX, posY))
                {
                    _result = true;
                    break;
                }
            }
            return _result;
        }

        /// <summary>
        /// Uses the same test and order as IsContains, so after IsContains returns true for a point
        /// this returns the earliest added line holding it, not null.
        /// </summary>
        public Line getContainLine(int posX, int posY)
        {
            foreach (Line line in InnerList)
            {
                if (line.IsContains(posX, posY))
                {
                    return line;
                }    
            }
            return null;
        }
    }
    #endregion
}
