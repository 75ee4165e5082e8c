/*
 * Each call builds a new SolidBrush of the given colour, which the caller then owns.
 */
#region

using System.Drawing;

#endregion

namespace ForRenvaniaTest
{
    #region Class: Brush

    internal static class Brush
    {
        public static System.Drawing.Brush getBrush(Color color)
        {
            return new SolidBrush(color);
        }
    }

    #endregion
}
