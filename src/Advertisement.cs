/*
 * A concrete Rectangle painted as a solid fill; the constructor stores the given Point and Size
 * objects themselves, so later changes to them move or resize it.
 */
#region

using System.Drawing;
using ForRenvaniaTest;

#endregion

namespace ForRenvaniaTest
{
    #region Class: Advertisement

    internal class Advertisement : Rectangle
    {
        #region Constructors

        public Advertisement() {}
        public Advertisement(Point aPoint, Size aSize)
        {
            this.Point = aPoint;
            this.Size = aSize;
        }

        #endregion

        public override void Paint(Graphics aGraph, System.Drawing.Brush brush)
        {
            aGraph.FillRectangle(brush, this);
        }
    }

    #endregion
}
