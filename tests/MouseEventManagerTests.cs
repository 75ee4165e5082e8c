/*
 * Tests a MouseEventManager by making its mouse calls in the order Form1 gets the events, then
 * reading pixels back from a 200×200 bitmap. xUnit builds a fresh instance for each test, so every
 * test starts with a new manager drawn on a bitmap cleared to the control colour, and Dispose
 * frees the graphics and bitmap afterwards. Colours are compared as packed ARGB values. The
 * expected highlight comes from hotOver, which blends on its own 1×1 bitmap, so the expected value
 * carries the same GDI+ rounding as the manager's drawing.
 */
#region

using System;
using System.Drawing;
using Xunit;

#endregion

namespace ForRenvaniaTest.Tests
{
    #region Class: MouseEventManagerTests

    /// <summary>
    /// Drives MouseEventManager as Form1 does, on a Bitmap's graphics in place of the window's.
    /// </summary>
    public class MouseEventManagerTests : IDisposable
    {
        #region Fields

        private Bitmap _bitmap;
        private System.Drawing.Graphics _windowsGraphics;
        private MouseEventManager _mouseEventManager;

        #endregion

        public MouseEventManagerTests()
        {
            _bitmap = new Bitmap(200, 200);
            _windowsGraphics = System.Drawing.Graphics.FromImage(_bitmap);
            // Unpainted pixels must equal SystemColors.Control, because the assertions use that
            // colour to mean empty space.
            _windowsGraphics.Clear(SystemColors.Control);
            _mouseEventManager = new MouseEventManager(_windowsGraphics, null);
        }

        public void Dispose()
        {
            _windowsGraphics.Dispose();
            _bitmap.Dispose();
        }

        #region Methods

        /// <summary>
        /// A press and release in place: Form1 gets MouseDown, MouseUp, then MouseClick.
        /// </summary>
        private void click(int posX, int posY)
        {
            _mouseEventManager.leftButtonDown(posX, posY);
            _mouseEventManager.leftButtonUp(posX, posY);
            _mouseEventManager.leftButtonClick(posX, posY);
        }

        private Color pixel(int posX, int posY)
        {
            // Flush pushes pending GDI+ drawing into the bitmap before GetPixel reads it, so a
            // read never misses a stroke that is still queued.
            _windowsGraphics.Flush();
            return _bitmap.GetPixel(posX, posY);
        }

        /// <summary>
        /// The manager's half-transparent hot colour as it shows over aColor.
        /// </summary>
        private static Color hotOver(Color aColor)
        {
            using (Bitmap bitmap = new Bitmap(1, 1))
            using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(bitmap))
            {
                graphics.Clear(aColor);
                // Blending on a real bitmap gives the exact rounded channels GDI+ produces, which
                // a hand-computed mix of 128 alpha could miss by one.
                graphics.FillRectangle(new SolidBrush(Color.FromArgb(128, Color.Blue)), 0, 0, 1, 1);
                return bitmap.GetPixel(0, 0);
            }
        }

        private void assertColor(Color expected, Color actual)
        {
            // Comparing ToArgb values matters because Color equality also compares names, so a
            // named colour such as SkyBlue would not equal the same ARGB read back by GetPixel.
            Assert.Equal(expected.ToArgb(), actual.ToArgb());
        }

        #endregion

        #region Tests

        [Fact]
        public void PressOnBlockCapturesItAndPressElsewhereReleasesIt()
        {
            // No paint call comes before this check, so the SkyBlue at (30,30) shows that building
            // the manager already draws the block.
            assertColor(Color.SkyBlue, pixel(30, 30));

            click(30, 30);
            Assert.True(_mouseEventManager.Captured);
            assertColor(hotOver(Color.SkyBlue), pixel(30, 30));

            // The click at (150,150) is off the block, and it drops the capture and returns the
            // block to SkyBlue.
            click(150, 150);
            Assert.False(_mouseEventManager.Captured);
            assertColor(Color.SkyBlue, pixel(30, 30));
        }

        [Fact]
        public void DragMovesCapturedBlockToCursor()
        {
            _mouseEventManager.leftButtonDown(30, 30);
            // The block's top-left goes to the cursor (100,80) itself, not to the cursor minus the
            // grab offset from (30,30). Then (120,100) falls inside the moved block, and (20,20)
            // in the old spot is back to background.
            _mouseEventManager.move(100, 80);

            Assert.Equal(100, _mouseEventManager.Rectangle.Left);
            Assert.Equal(80, _mouseEventManager.Rectangle.Top);
            assertColor(hotOver(SystemColors.Control), pixel(120, 100));
            assertColor(SystemColors.Control, pixel(20, 20));
        }

        [Fact]
        public void ClickOnEmptySpaceAddsLineAndClickOnCapturedBlockAddsNone()
        {
            // Going by the pixels, a click on empty space draws a line running down from the click
            // point. It is highlighted at y 100 and 145 but not at 160.
            click(150, 100);
            assertColor(hotOver(SystemColors.Control), pixel(150, 100));
            assertColor(hotOver(SystemColors.Control), pixel(150, 145));
            assertColor(SystemColors.Control, pixel(150, 160));

            // The first click captures the block, and the second click lands inside it, so no line
            // appears under it at (30,75).
            click(30, 30);
            click(30, 40);
            assertColor(SystemColors.Control, pixel(30, 75));
        }

        [Fact]
        public void ClickOnLineRemovesItAndLeavesLineBeside()
        {
            // The two lines are 15 px apart, so a hit on one need not touch the other.
            click(150, 100);
            click(165, 100);

            // (152,120) falls on the first line only, so only that line is removed.
            click(152, 120);
            assertColor(SystemColors.Control, pixel(150, 125));
            assertColor(hotOver(SystemColors.Control), pixel(165, 125));

            // The line is out of the collection, so the same spot adds a line again.
            click(150, 125);
            assertColor(hotOver(SystemColors.Control), pixel(150, 130));
        }

        [Fact]
        public void PaintRedrawsLinesAndBlockInItsCurrentColour()
        {
            click(150, 100);
            // Clearing wipes everything, so what shows afterwards comes from paint alone: the
            // uncaptured block in SkyBlue and the line in the highlight colour.
            _windowsGraphics.Clear(SystemColors.Control);
            _mouseEventManager.paint();
            assertColor(Color.SkyBlue, pixel(30, 30));
            assertColor(hotOver(SystemColors.Control), pixel(150, 125));

            // Once the block is captured, paint redraws it in the highlight colour rather than
            // SkyBlue.
            click(30, 30);
            _windowsGraphics.Clear(SystemColors.Control);
            _mouseEventManager.paint();
            assertColor(hotOver(SystemColors.Control), pixel(30, 30));
        }

        #endregion
    }

    #endregion
}
