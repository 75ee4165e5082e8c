/*
 * Bridges the form to a MouseEventManager: on Load it builds the manager on a graphics created for
 * the form, then forwards left-button down, up, move and click positions and every Paint to it.
 * Events from other buttons are dropped.
 */
using System;
using System.Windows.Forms;
using ForRenvaniaTest;

namespace ForRenvaniaTest
{
    #region Class: Form1

    public partial class Form1 : Form
    {
        /// <summary>
        /// Null until Form1_Load runs; the mouse and paint handlers are subscribed only after it is
        /// set.
        /// </summary>
        private MouseEventManager _mouseEventManager;
        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {

            // FormPaintHandler replays the block and the lines through this graphics on Paint.
            _mouseEventManager = new MouseEventManager(this.CreateGraphics(), this);
            MouseDown += new MouseEventHandler(FormMouseDownHandler);
            MouseUp += new MouseEventHandler(FormMouseUpHandler);
            MouseMove += new MouseEventHandler(FormMouseMoveHandler);
            MouseClick += new MouseEventHandler(this.FormMouseClick);
            Paint += new PaintEventHandler(FormPaintHandler);
        }

        private void FormPaintHandler(object aSender, PaintEventArgs ea)
        {
            _mouseEventManager.paint();
        }

        private void FormMouseClick(object sender, MouseEventArgs mea)
        {
            // WinForms raises MouseClick after MouseDown and MouseUp, so a click on the block
            // first captures it in leftButtonDown, and leftButtonClick then does nothing.
            if (mea.Button == MouseButtons.Left)
            {
                _mouseEventManager.leftButtonClick(mea.X, mea.Y);
            }
        }

        private void FormMouseDownHandler(object Sender, MouseEventArgs mea)
        {
            if (mea.Button == MouseButtons.Left)
            {
                _mouseEventManager.leftButtonDown(mea.X, mea.Y);
            }
        }

        private void FormMouseUpHandler(object Sender, MouseEventArgs mea)
        {
            if (mea.Button == MouseButtons.Left)
            {
                _mouseEventManager.leftButtonUp(mea.X, mea.Y);
            }
        }

        private void FormMouseMoveHandler(object Sender, MouseEventArgs mea)
        {
            // During a move Button reports the buttons held, so the block only follows the pointer
            // while the left button is down.
            if (mea.Button == MouseButtons.Left)
            {
                _mouseEventManager.move(mea.X, mea.Y);
            }
        }

    }

    #endregion
}
