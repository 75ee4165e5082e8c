/*
 * Abstract base for screen shapes placed by a top-left Point and a Size, with Right and Bottom
 * derived as Left + Width and Top + Height. Subclasses supply Paint; Draw outlines, IsContains
 * hit-tests and IsIntersects compares two shapes, all through the edge properties.
 */
#region

using System.Drawing;


#endregion

namespace ForRenvaniaTest
{
    #region Class: Rectangle

    internal abstract class Rectangle
    {
        #region Fields

        private Size _size;
        private Point _point;
        #endregion

        #region Constructors

        /// <summary>
        /// Leaves Point and Size null, so the edge properties throw NullReferenceException until
        /// they are set.
        /// </summary>
        public Rectangle() {}

        #endregion

        #region Methods

        public abstract void Paint(Graphics aGraph, System.Drawing.Brush brush);

        public virtual void Draw(Graphics aGraph, System.Drawing.Pen pen)
        {
            aGraph.DrawRectangle(pen, this);
        }

        /// <summary>
        /// All four edges are inclusive: a block at (10,10) sized 50 by 50 contains (60,60) but not
        /// (61,10).
        /// </summary>
        public bool IsContains(int aX, int aY)
        {
            bool _IsContains = true;

            if (aX < Left)
                _IsContains = false;
            else
            {
                if (aX > Right)
                    _IsContains = false;
                else
                {
                    if (aY < Top)
                        _IsContains = false;
                    else
                    {
                        if (aY > Bottom)
                            _IsContains = false;
                    }
                }
            }

            return _IsContains;
        }

        public bool IsIntersects(Rectangle aRect)
        {
            bool _IsIntersect = false;
            // Per axis, each span is checked for an end of the other, both ways round, which
            // amounts to the spans overlapping with touching edges counting. A bar at x 0..100, y
            // 40..60 and one at x 40..60, y 0..100 pass X on the first call and Y only on the
            // swapped call.
            bool _IsXpos = IsXposIntersects(Left, Right, aRect);
            if (!_IsXpos)
                _IsXpos = IsXposIntersects(aRect.Left, aRect.Right, this);
            bool _IsYpos = IsYposIntersects(Top, Bottom, aRect);
            if (!_IsYpos)
                _IsYpos = IsYposIntersects(aRect.Top, aRect.Bottom, this);

            if (_IsXpos && _IsYpos)
                _IsIntersect = true;

            return _IsIntersect;
        }

        private bool IsXposIntersects(int aLeft, int aRight, Rectangle aRect)
        {
            IntegerRange _rangeX = new IntegerRange(aLeft, aRight);
            return _rangeX.Contains(aRect.Left) || _rangeX.Contains(aRect.Right);
        }

        private bool IsYposIntersects(int aTop, int aBottom, Rectangle aRect)
        {
            IntegerRange _rangeY = new IntegerRange(aTop, aBottom);
            return _rangeY.Contains(aRect.Top) || _rangeY.Contains(aRect.Bottom);
        }

        #endregion

        #region Accessors/Mutators

        public int Left
        {
            get { return _point.Xpos; }
            set { _point.Xpos = value; }
        }

        public int Top
        {
            get { return _point.Ypos; }
            set { _point.Ypos = value; }
        }

        public int Right
        {
            get { return _point.Xpos + _size.Width; }
            // Moves the shape rather than resizing it: with width 50, setting Right to 100 gives
            // Left 50.
            set { _point.Xpos = value - _size.Width; }
        }

        public int Bottom
        {
            get { return _point.Ypos + _size.Height; }
            set { _point.Ypos = value - _size.Height; }
        }

        public Size Size
        {
            get { return _size; }
            set { _size = value; }
        }

        public Point Point
        {
            get { return _point; }
            set { _point = value; }
        }
        #endregion
    }

    #endregion
}
