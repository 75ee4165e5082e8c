/*
 * Wraps System.Drawing.Graphics so drawing calls take the project's Point, Rectangle and Line
 * types, unpacking them into integer coordinates for the platform methods. It holds one platform
 * graphics for its lifetime, and disposing the wrapper disposes that object.
 */
#region

using System;
using System.Drawing;

#endregion

namespace ForRenvaniaTest
{
	/// <summary>
	/// Wrapper for System.Drawing.Graphics.
	/// </summary>
	internal class Graphics : IDisposable
	{
		private System.Drawing.Graphics _WindowsGraphics;

		public static Graphics FromImage( Image aImage)
		{
			return new Graphics(System.Drawing.Graphics.FromImage(aImage));
		}

		public Graphics( System.Drawing.Graphics aGraphics)
		{
			_WindowsGraphics = aGraphics;
		}

		public void Clear(System.Drawing.Color aColor)
		{
			_WindowsGraphics.Clear(aColor);
		}

		public void DrawRectangle(System.Drawing.Pen aPen, Rectangle aRectangle)
		{
           // One is taken off width and height because the platform outline covers width + 1
           // pixels; a 50 by 50 block at (10,10) gets an outline on x 10..59, the same pixels
           // FillRectangle covers.
           _WindowsGraphics.DrawRectangle(aPen, aRectangle.Left, aRectangle.Top, aRectangle.Size.Width - 1, aRectangle.Size.Height - 1);
        }

        public void DrawLine(System.Drawing.Pen aPen, Line aLine)
        {
            // Only the two end points are used; the line's own width is ignored and the pen's
            // width applies.
            DrawLine(aPen, aLine.StartPoint, aLine.EndPoint);
        }

        public void DrawLine(System.Drawing.Pen aPen, Point aStartPoint, Point aEndPoint)
        {
            _WindowsGraphics.DrawLine(aPen, aStartPoint.Xpos, aStartPoint.Ypos, aEndPoint.Xpos, aEndPoint.Ypos);
        }

        public void FillRectangle(System.Drawing.Brush aBrush, Rectangle aRectangle)
		{
			_WindowsGraphics.FillRectangle(aBrush, aRectangle.Left, aRectangle.Top, aRectangle.Size.Width, aRectangle.Size.Height);
		}

		public System.Drawing.Graphics WindowsGraphics
		{
			get { return _WindowsGraphics; }
		}

		/// <summary>
		/// Explicit implementation, so Dispose is reachable only through an IDisposable reference
		/// or a using block; it disposes the graphics passed to the constructor, which the caller
		/// may still hold.
		/// </summary>
		void System.IDisposable.Dispose()
		{
			_WindowsGraphics.Dispose();
		}

		public void DrawImage( Image aImage, Point aLocation)
		{
			_WindowsGraphics.DrawImage(aImage, aLocation.Xpos, aLocation.Ypos);
		}
		
		public void DrawImage( Image aImage, Point aLocation, Rectangle aRectangle)
		{
			System.Drawing.Rectangle RectToDraw = new System.Drawing.Rectangle(aRectangle.Left, aRectangle.Top, aRectangle.Size.Width, aRectangle.Size.Height);
			// Draws the aRectangle part of the image, measured in pixels, with its corner at
			// aLocation.
			_WindowsGraphics.DrawImage(aImage, aLocation.Xpos, aLocation.Ypos, RectToDraw, System.Drawing.GraphicsUnit.Pixel);
		}
 	
		public void DrawImage( Image aImage, Rectangle aDestinationRectangle, Rectangle aSourceRectangle)
		{
			System.Drawing.Rectangle RectToDraw = new System.Drawing.Rectangle(aDestinationRectangle.Left, aDestinationRectangle.Top, aDestinationRectangle.Size.Width, aDestinationRectangle.Size.Height);
			System.Drawing.Rectangle SourceRect = new System.Drawing.Rectangle(aSourceRectangle.Left, aSourceRectangle.Top, aSourceRectangle.Size.Width, aSourceRectangle.Size.Height);
			// Scales the source part of the image to fill the destination rectangle.
			_WindowsGraphics.DrawImage(aImage, RectToDraw, SourceRect, System.Drawing.GraphicsUnit.Pixel);
		}	
    }
}
