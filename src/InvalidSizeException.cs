#region

using System;

#endregion

namespace ForRenvaniaTest
{
	/// <summary>
	/// An operation attempted has failed because the Size has an invalid value.
	/// </summary>
	internal class InvalidSizeException : System.Exception
	{
		/// <summary>
		/// The message gets the type name in front, as "InvalidSizeException: " plus the caller's
		/// text.
		/// </summary>
		public InvalidSizeException(string aExceptionMessage) : base(typeof(InvalidSizeException).Name + ": " + aExceptionMessage) {}
	}
}
