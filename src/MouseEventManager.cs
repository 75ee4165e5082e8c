/*
 * Runs a drawing board on a form's graphics: one 50 by 50 block that can be picked up and dragged,
 * and vertical lines added and erased by clicks. A left press on the block captures it, a press
 * elsewhere releases it, and the capture flag decides whether moves drag the block and whether
 * clicks touch lines. Paint redraws everything from the stored lines and flag.
 */
#region

using System.Drawing;
using System.Windows.Forms;

#endregion

namespace ForRenvaniaTest
{
    #region Class: MouseEventManager

    internal class MouseEventManager
    {
        #region Fields

        private bool _leftBtnDown;
        private bool _captured = false;
        private Rectangle _rectangle;
        private Graphics _graphics;
        private Color _FillColor;
        private Color _HotFillColor;
        private Color _DefaultColor;
        private Color _DefLineColor;
        private LineCollection _lineCollection;
        private Point _startDragLocation;
        /// <summary>
        /// The same object the block was built with, so dragging the block changes this point too.
        /// </summary>
        private Point _originalLocation;
        private Form _form;

        #endregion

        #region Constructors

        public MouseEventManager() {}

        public MouseEventManager(System.Drawing.Graphics aGraph, Form form)
        {
            _form = form;
            _lineCollection = new LineCollection();
            _originalLocation = new Point(10, 10);
            _rectangle = new Advertisement(_originalLocation, new ForRenvaniaTest.Size(50, 50));
            _graphics = new Graphics(aGraph);
            _FillColor = Color.SkyBlue;
            _DefLineColor = Color.White;
            _DefaultColor = Color.FromKnownColor(KnownColor.Control);
            _HotFillColor = Color.FromArgb(128, Color.Blue);
            // Draws the block once at start, before any Paint event.
            _rectangle.Paint(_graphics, Brush.getBrush(_FillColor));
        }

        #endregion

        #region Accessors/Mutators

        public Point OriginalLocation
        {
            get { return _originalLocation; }
            set { _originalLocation = value; }
        }

        public Point StartDragLocation
        {
            get { return _startDragLocation; }
            set { _startDragLocation = value; }
        }

        public bool Captured
        {
            get { return _captured; }
            set { _captured = value; }
        }

        public Rectangle Rectangle
        {
            get { return _rectangle; }
            set { _rectangle = value; }
        }

        public bool LeftBtnDown
        {
            get { return _leftBtnDown; }
        }

        #endregion

        #region Methods

        public void move(int posX, int posY)
        {
            if (Captured)
            {
                // Erases the old spot in the control colour, the form's default background, then
                // puts the block's top-left corner at the pointer and repaints it; a block at
                // (10,10) grabbed at (30,30) and moved to (31,30) gets its corner at (31,30).
                _rectangle.Paint(_graphics, Brush.getBrush(_DefaultColor));
                _rectangle.Point.Xpos = posX;
                _rectangle.Point.Ypos = posY;
                _rectangle.Paint(_graphics, Brush.getBrush(_HotFillColor));
            }
        }

        public void leftButtonClick(int posX, int posY)
        {
            // Clicks are ignored while the block is captured; because MouseDown precedes
            // MouseClick, a click outside a captured block first releases it and then adds a line.
            if (!Captured)
            {
                if (!_lineCollection.IsContains(posX, posY))
                {
                    System.Drawing.Brush brush = new SolidBrush(_HotFillColor);
                    System.Drawing.Pen pen = new System.Drawing.Pen(brush, 6);
                    // The new line runs 50 pixels down from the click. A click at (100, 20) gives
                    // (100,20)-(100,70) with width 6, and later hits anywhere in x 94..106.
                    ForRenvaniaTest.Line line = new ForRenvaniaTest.Line(new Point(posX, posY), new Point(posX, posY + 50), 6);
                    _lineCollection.Add(line);
                    line.Draw(_graphics, pen);
                    pen.Dispose();
                    brush.Dispose();
                }
                else
                {
                    // Not null: this branch runs only when IsContains found a line for this point.
                    ForRenvaniaTest.Line line = _lineCollection.getContainLine(posX, posY);
                    System.Drawing.Pen pen = new System.Drawing.Pen(Brush.getBrush(_DefaultColor), 6);
                    _lineCollection.Remove(line);
                    // Erases by redrawing the line at the same width in the control colour, after
                    // it has left the collection so paint no longer restores it.
                    _graphics.DrawLine(pen, line);
                    pen.Dispose();
                }
            }
        }

        public void leftButtonDown(int posX, int posY)
        {
            _leftBtnDown = true;
            // The hit test uses the block's position before this press; a press on the edge pixel
            // at Right or Bottom still counts.
            bool _IsContains = _rectangle.IsContains(posX, posY);
            if (!_captured)
            {
                if (_IsContains)
                {
                    Captured = true;
                    _graphics.FillRectangle(Brush.getBrush(_HotFillColor), _rectangle);
                }

                else
                    Captured = false;
            }

            else
            {
                // A press inside an already captured block keeps it captured without repainting.
                if (!_IsContains)
                {
                    Captured = false;
                    _graphics.FillRectangle(Brush.getBrush(_FillColor), _rectangle);
                }
            }
        }

        public void leftButtonUp(int posX, int posY)
        {
            _leftBtnDown = false;
        }

        /// <summary>
        /// Draws every stored line as leftButtonClick does, then the block on top in its current
        /// colour.
        /// </summary>
        public void paint()
        {
            System.Drawing.Pen pen = Pen.getPen(Brush.getBrush(_HotFillColor), 6);
            foreach (ForRenvaniaTest.Line line in _lineCollection)
            {
                line.Draw(_graphics, pen);
            }
            pen.Dispose();
            _rectangle.Paint(_graphics, Brush.getBrush(Captured ? _HotFillColor : _FillColor));
        }

        #endregion
    }

    #endregion
}
