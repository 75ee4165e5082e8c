/*
 * Checks the value rules of the model types directly, without drawing. It covers Size rejecting
 * negatives, LineCollection rejecting a repeated add and the removal of a line it does not hold,
 * the hit and overlap tests of Line and IntegerRange, and Advertisement's containment test. The
 * numbers are set to sit on a boundary and one step past it, so each pair of true and false
 * asserts pins an edge exactly.
 */
#region

using System;
using Xunit;

#endregion

namespace ForRenvaniaTest.Tests
{
    #region Class: RulesTests

    public class RulesTests
    {
        [Fact]
        public void SizeSettersRejectNegativeValueAndKeepOldOne()
        {
            Size size = new Size(5, 7);

            // A rejected set throws and keeps the earlier value, as the two Equal checks after it
            // confirm.
            Assert.Throws<InvalidSizeException>(() => size.Width = -1);
            Assert.Throws<InvalidSizeException>(() => size.Height = -1);
            Assert.Equal(5, size.Width);
            Assert.Equal(7, size.Height);
        }

        [Fact]
        public void LineCollectionRejectsDuplicateAndAbsentLine()
        {
            LineCollection lineCollection = new LineCollection();
            Line line = new Line(new Point(100, 20), new Point(100, 70), 6);
            lineCollection.Add(line);

            // Assert.Throws needs exactly Exception, not a subclass, so these calls must throw the
            // base type itself.
            Assert.Throws<Exception>(() => lineCollection.Add(line));
            // A distinct Line with the same points and width counts as absent, so Remove does not
            // find a line by its coordinates.
            Assert.Throws<Exception>(() => lineCollection.Remove(new Line(new Point(100, 20), new Point(100, 70), 6)));
        }

        [Fact]
        public void LineIsContainsCoversWidthOnBothSidesAndWholeLength()
        {
            Line line = new Line(new Point(100, 20), new Point(100, 70), 6);

            // With x 100 and width 6, hits run from x 94 to 106, which is the width on each side.
            // Along the length, y 20 and 70 are both inside, and 19 and 71 are outside.
            Assert.True(line.IsContains(94, 20));
            Assert.True(line.IsContains(106, 70));
            Assert.False(line.IsContains(93, 40));
            Assert.False(line.IsContains(107, 40));
            Assert.False(line.IsContains(100, 19));
            Assert.False(line.IsContains(100, 71));
        }

        [Fact]
        public void LineIsIntersectsOnlyWhenBandAndHeightMeet()
        {
            Line line = new Line(new Point(100, 20), new Point(100, 70), 6);

            // The line at x 106 covers 100 to 112 and this one covers 94 to 106, so they meet at
            // 106. Their heights, 20 to 70 and 70 to 120, share 70.
            Assert.True(line.IsIntersects(new Line(new Point(106, 70), new Point(106, 120), 6)));
            Assert.False(line.IsIntersects(new Line(new Point(10, 20), new Point(10, 70), 6)));
            Assert.False(line.IsIntersects(new Line(new Point(120, 20), new Point(120, 70), 6)));
            // The x bands match, but 71 to 121 misses 20 to 70 by one, so they do not intersect.
            Assert.False(line.IsIntersects(new Line(new Point(100, 71), new Point(100, 121), 6)));
        }

        [Fact]
        public void IntegerRangeOverlapsEitherWayRound()
        {
            Assert.True(new IntegerRange(0, 10).Overlaps(new IntegerRange(2, 5)));
            Assert.True(new IntegerRange(2, 5).Overlaps(new IntegerRange(0, 10)));
            // Ranges are inclusive, so a shared endpoint such as 10 counts as overlap.
            Assert.True(new IntegerRange(0, 10).Overlaps(new IntegerRange(10, 20)));
            Assert.False(new IntegerRange(0, 10).Overlaps(new IntegerRange(11, 20)));
        }

        [Fact]
        public void RectangleIsContainsCountsAllEdgesInside()
        {
            // A corner at (10,10) and size 50 give inclusive edges at 10 and 60 on both axes.
            Advertisement adver = new Advertisement(new Point(10, 10), new Size(50, 50));

            Assert.True(adver.IsContains(10, 10));
            Assert.True(adver.IsContains(60, 60));
            Assert.False(adver.IsContains(9, 30));
            Assert.False(adver.IsContains(61, 30));
            Assert.False(adver.IsContains(30, 9));
            Assert.False(adver.IsContains(30, 61));
        }
    }

    #endregion
}
