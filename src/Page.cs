/*
 * A Rectangle that also carries a collection of lines and one of advertisements; neither
 * collection is created here, so both stay null until assigned through their properties. The
 * constructor stores the given Point and Size objects themselves rather than copies.
 */
#region

using System.Drawing;
using System.Windows.Forms;
using ForRenvaniaTest;

#endregion

namespace ForRenvaniaTest
{
    #region Class: Page

    internal class Page : Rectangle
    {
        #region Fields

        private LineCollection _lineCollection;
        private AdverCollection _adverCollection;

        #endregion

        #region Constructors

        public Page() {}

        public Page(Point aPoint, Size aSize)
        {
            this.Point = aPoint;
            this.Size = aSize;
        }

        #endregion

        #region Accessors/Mutators

        public LineCollection lineCollection
        {
            set { _lineCollection = value; }
            get { return _lineCollection; }
        }

        public AdverCollection adverCollection
        {
            set { _adverCollection = value; }
            get { return _adverCollection; }
        }

        #endregion

        public override void Paint(Graphics aGraph, System.Drawing.Brush brush)
        {
            throw new System.Exception("The method or operation is not implemented.");
        }
    }

    #endregion
}
