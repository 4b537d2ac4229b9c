/*
 * Checks, through their public behaviour, that the prog1 vector and block types index from one and
 * throw IndexOutOfRangeException outside that range, that Clone gives copies whose later changes
 * stay separate, that == and != compare contents, and that vectors enumerate their values in index
 * order.
 */
using System;
using System.Collections;
using System.Linq;
using prog1;
using Xunit;

namespace Program1.Tests
{
	public class TypesTests
	{
		[Fact]
		public void VectorsCloneCompareEnumerateAndIndexFromOne()
		{
			var five = new Vector5();
			var fiveCopy = five.Clone();
			// Writing after cloning shows whether the copy shares storage with the original.
			five[5] = 1;
			Assert.Equal(0, fiveCopy[5]);
			Assert.False(five == fiveCopy);
			Assert.True(five != fiveCopy);
			five[1] = 2;
			Assert.Equal(new double[] { 2, 0, 0, 0, 1 }, five.ToArray());
			Assert.Throws<IndexOutOfRangeException>(() => five[0]);
			Assert.Throws<IndexOutOfRangeException>(() => five[6]);

			var six = new Vector6();
			var sixCopy = six.Clone();
			Assert.True(six == sixCopy);
			Assert.False(six != sixCopy);
			six[6] = 1;
			Assert.Equal(0, sixCopy[6]);
			Assert.True(six != sixCopy);
			Assert.False(six == sixCopy);
			six[1] = 2;
			// The non-generic IEnumerable must yield boxed doubles in index order.
			Assert.Equal(new object[] { 2.0, 0.0, 0.0, 0.0, 0.0, 1.0 }, ((IEnumerable)six).Cast<object>());
			Assert.Throws<IndexOutOfRangeException>(() => six[0]);
			Assert.Throws<IndexOutOfRangeException>(() => six[7]);
		}

		[Fact]
		public void BlocksCopyRowsCloneDeeplyAndCompareEveryRow()
		{
			var four = new Block4();
			var row = new Vector5();
			row[5] = 1;
			four[4] = row;
			// Changing the row after assigning it must leave the block's stored row unchanged.
			row[5] = 2;
			Assert.Equal(1, four[4][5]);
			var fourCopy = four.Clone();
			Assert.True(four == fourCopy);
			Assert.False(four != fourCopy);
			four[4][5] = 3;
			Assert.Equal(1, fourCopy[4][5]);
			Assert.False(four == fourCopy);
			Assert.True(four != fourCopy);
			Assert.Throws<IndexOutOfRangeException>(() => four[5]);

			var five = new Block5();
			var fiveCopy = five.Clone();
			// Block5 rows hold six values, so this is the last cell.
			five[5][6] = 1;
			Assert.Equal(0, fiveCopy[5][6]);
			Assert.False(five == fiveCopy);
			Assert.True(five != fiveCopy);
			Assert.Throws<IndexOutOfRangeException>(() => five[0]);
		}
	}
}
