/*
 * A mutable x,y pair held by reference, so every holder of the same Point sees changes; Copy
 * overwrites this point's values from another instead of sharing it.
 */
namespace ForRenvaniaTest
{
	internal class Point
	{
	    public Point () {}
        public Point(int xPos, int yPos)
        {
            _xPos = xPos;
            _yPos = yPos;
        }

        public void Copy(Point aPoint)
		{
			_xPos = aPoint._xPos;
			_yPos = aPoint._yPos;
		}


        public int Xpos
        {
            get { return _xPos; }
            set { _xPos = value; }
        }

        public int Ypos
        {
            get { return _yPos; }
            set { _yPos = value; }
        }

        int _xPos;
        int _yPos;
	}
}
