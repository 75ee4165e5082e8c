using System.Drawing;
using System.Windows.Forms;

namespace ForRenvaniaTest
{
    #region Class: Line

    /// <summary>
    /// A segment between two Points with a stroke width. Hit testing treats it as vertical, running
    /// from StartPoint down to EndPoint.
    /// </summary>
    internal class Line
    {
        #region Fields

        /// <summary>
        /// The points are held by reference, so changing a Point passed in moves the line.
        /// </summary>
        private Point _StartPoint;
        private Point _EndPoint;
        private int _lineWidth;

        #endregion

        #region Constructors

        /// <summary>
        /// Width stays 0, so IsContains then hits only at x equal to StartPoint.Xpos.
        /// </summary>
        public Line(Point stP, Point edP)
        {
            _StartPoint = stP;
            _EndPoint = edP;
        }

        public Line(Point stP, Point edP, int lineWidth)
        {
            _StartPoint = stP;
            _EndPoint = edP;
            _lineWidth = lineWidth;
        }

        #endregion

        #region Accessors/Mutators

        public int LineWidth
        {
            set { _lineWidth = value; }
            get { return _lineWidth; }
        }

        public Point StartPoint
        {
            set { _StartPoint = value; }
            get { return _StartPoint; }
        }

        public Point EndPoint
        {
            set { _EndPoint = value; }
            get { return _EndPoint; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The hit band spans x from StartPoint.Xpos - width to StartPoint.Xpos + width, and y from
        /// StartPoint.Ypos to EndPoint.Ypos, all inclusive. For (100,20)-(100,70) at width 6,
        /// (94,20) and (106,70) hit but (107,40) misses. EndPoint.Xpos is not read.
        /// </summary>
        public bool IsContains(int posX, int posY)
        {
            bool _result = true;
            if (posX < StartPoint.Xpos- _lineWidth)
            {
                _result = false;
            }
            else
            {
                if (posX > StartPoint.Xpos + _lineWidth)
                {
                    _result = false;
                }
                else
                {
                    if (posY > EndPoint.Ypos)
                    {
                        _result = false;
                    }
                    else
                    {
                        if (posY < StartPoint.Ypos)
                        {
                            _result = false;
                        }
                    }
                }
            }
            return _result;
        }

        public bool IsIntersects(Line line)
        {
            bool _result = true;
            // The other line's start x must lie in this line's hit band and the y spans must meet.
            // For (100,20)-(100,70) at width 6, a line starting left of x 94 or right of x 106,
            // ending above y 20 or starting below y 70, gives false.
            if ((line.StartPoint.Xpos > StartPoint.Xpos + _lineWidth) || (line.StartPoint.Xpos < StartPoint.Xpos - _lineWidth))
            {
                _result = false;
            }
            else
            {
                if ((line.EndPoint.Ypos < StartPoint.Ypos) || (line.StartPoint.Ypos > EndPoint.Ypos))
                {
                    _result = false;
                }
            }

            return _result;
        }

        public void Draw(Graphics aGraph, System.Drawing.Pen pen)
        {
            aGraph.DrawLine(pen, this);
        }

        #endregion
    }

    #endregion
}
