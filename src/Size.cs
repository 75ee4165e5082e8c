namespace ForRenvaniaTest
{

	/// <summary>
	/// Represents the size of a rectangular region with an ordered pair of width and height.
	/// </summary>
	internal class Size
	{
		/// <summary>
		/// Creates a new size object, based on the default constructor of the Size class.
		/// </summary>
		public Size() {}

        /// <summary>
        /// Writes the fields directly, so the non-negative check in the Width and Height setters is
        /// not applied here.
        /// </summary>
        public Size(int width, int height)
        {
            _width = width;
            _height = height;
        }

		/// <summary>
		/// Copies the width and height from another Size object to this one.
		/// </summary>
		/// <param name="aSize">The Size to copy these values from.</param>
		public void Copy(Size aSize)
		{
			// Copies field to field. A null aSize throws NullReferenceException.
			_width = aSize._width;
			_height = aSize._height;
		}

		/// <summary>
		/// Clones this Size.
		/// </summary>
		/// <returns>The clone of this Size.</returns>
		public Size Clone()
		{
			// The clone is a separate object, so changing it leaves this Size as it was.
			return new Size(_width, _height);
		}

        /// <summary>
        /// The Width of the rectangular region that the ForRenvaniaTest.Size structure represents.
		/// </summary>
		/// <exception cref="ForRenvaniaTest.InvalidSizeException">If aValue is less than zero.</exception>
		public int Width
		{
			get {
				return _width;
			}
			set {
				// Zero is allowed. Only a negative value throws, and then the old width is kept.
				if (	value < 0
					)
				{
					throw new InvalidSizeException(GetType().FullName + string.Format(".set_Width({0}): Width cannot be less than zero.",  value));
				}

				_width = value;
			}
		}

        /// <summary>
        /// The Height of the rectangular region that the ForRenvaniaTest.Size structure represents.
		/// </summary>
		/// <exception cref="ForRenvaniaTest.InvalidSizeException">If aValue is less than zero.</exception>
		public int Height
		{
			get {
				return _height;
			}
			set {
				if (	value < 0
					)
				{
					throw new InvalidSizeException(GetType().FullName + string.Format(".set_Height({0}): Height cannot be less than zero.",  value));
				}

				_height = value;
			}
		}

		private int _width;
		private int _height;
	}
}
