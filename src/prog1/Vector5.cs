/*
 * Holds five doubles behind a 1-based indexer, with copying, enumeration and element-wise
 * equality. Clone copies the values into a new array, so the copy and the original change
 * independently. Both enumerators walk the values in slot order.
 */
using System;
using PABCSystem;
using System.Collections;
using System.Collections.Generic;
namespace prog1
{
	
	public sealed partial class Vector5 : IEnumerable<double>
	{
		private double[] NullBasedArray;

		public Vector5() => this.NullBasedArray = new double[5];
		
		public  Vector5 Clone()
		{
			Vector5 result = new Vector5();
			System.Array.Copy(NullBasedArray, result.NullBasedArray, 5);
			return result;
		}

		
		[System.Runtime.CompilerServices.IndexerName("index")]
		internal double this[int param]
		{
			get
			{
				// Position 1 maps to slot 0; position 0 or 6 throws IndexOutOfRangeException.
				return NullBasedArray[param - 1];
			}
			set
			{
				NullBasedArray[param - 1] = value;
			}
		}

		public  IEnumerator GetEnumerator()
		{
			return NullBasedArray.GetEnumerator();
		}
		
		IEnumerator<double> IEnumerable<double>.GetEnumerator()
		{
			return ((IEnumerable<double>)NullBasedArray).GetEnumerator();
		}

		public static bool operator == (Vector5 a, Vector5 b)
		{
			int i;
			i = 0;
			while (true)
			{
				if (!(i < 5)) break;
				// Plain double comparison applies, so a NaN element never matches and a vector
				// holding NaN is != even to itself.
				if (!(a.NullBasedArray[i] == b.NullBasedArray[i])) return false;
				i = System.Math.Min(5, i + 1);
			}
			return true;
		}
		
		public static bool operator != (Vector5 a, Vector5 b)
		{
			int i;
			i = 0;
			while (true)
			{
				if (!(i < 5)) break;
				if (!(a.NullBasedArray[i] == b.NullBasedArray[i])) return true;
				i = System.Math.Min(5, i + 1);
			}
			return false;
		}

	}
}
