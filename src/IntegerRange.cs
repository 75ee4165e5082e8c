/*
 * A closed integer interval whose ends both count as inside; nothing keeps Low at or below High,
 * and the default constructor leaves both at zero.
 */
namespace ForRenvaniaTest
{
	internal class IntegerRange
	{
		int _Low;
		int _High;

		public IntegerRange()
		{
		}

		public IntegerRange(int aLow, int aHigh)
		{
			_Low = aLow;
			_High = aHigh;
		}

		public IntegerRange Clone()
		{
			IntegerRange Result = new IntegerRange();
			Result._Low = _Low;
			Result._High = _High;
			return Result;
		}

		public bool Contains(int aInteger)
		{
			// With Low above High no value passes, e.g. (10,5) contains nothing.
			return ((aInteger >= _Low) && (aInteger <= _High));
		}

		public bool Overlaps(IntegerRange aRange)
		{
			// Each range starts no later than the other ends, so (0,10) and (2,5) overlap either way
			// round, and touching ends count.
			return ((_Low <= aRange.High) && (_High >= aRange.Low));
		}

		public override string ToString()
		{
			return ("(Low=" + _Low.ToString() + ",High=" + _High.ToString() + ")"); 
		}

		/// <summary>
		/// Widens both ends by the increment: (5,10) inflated by 2 becomes (3,12); a negative
		/// increment narrows it.
		/// </summary>
		public void Inflate(int aIncrement)
		{
			_Low -= aIncrement;
			_High += aIncrement;
		}

		public int High
		{
			get { return _High; }
			set { _High = value; }
		}

		public int Low
		{
			get { return _Low; }
			set { _Low = value; }
		}
	}
}
