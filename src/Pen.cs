/*
 * Factory methods for System.Drawing.Pen from a colour or a brush, with or without a width; each
 * call returns a new pen the caller must dispose, as MouseEventManager.paint does. Without a width
 * the pen is one unit wide.
 */
#region

using System.Drawing;
#endregion

namespace ForRenvaniaTest
{
    #region Class: Pen

    internal static class Pen
    {
        public static System.Drawing.Pen getPen(Color color)
        {
            return new System.Drawing.Pen(color);
        }

        public static System.Drawing.Pen getPen(Color color, float lineWidth)
        {
            return new System.Drawing.Pen(color, lineWidth);
        }

        public static System.Drawing.Pen getPen(System.Drawing.Brush brush)
        {
            return new System.Drawing.Pen(brush);
        }

        public static System.Drawing.Pen getPen(System.Drawing.Brush brush, float lineWidth)
        {
            return new System.Drawing.Pen(brush, lineWidth);
        }
    }
    #endregion
}
