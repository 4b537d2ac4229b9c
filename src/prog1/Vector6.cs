/*
 * Holds six doubles behind a 1-based indexer, with copying, enumeration and element-wise equality.
 * Clone copies the values into a new array, so the copy and the original change independently.
 * Both enumerators walk the values in slot order.
 */
using System;
using PABCSystem;
using System.Collections;
using System.Collections.Generic;
namespace prog1
{
	
	public sealed partial class Vector6 : IEnumerable<double>
	{
		private double[] NullBasedArray;

		public Vector6() => this.NullBasedArray = new double[6];
		
		public  Vector6 Clone()
		{
			Vector6 result = new Vector6();
			System.Array.Copy(NullBasedArray, result.NullBasedArray, 6);
			return result;
		}

		
		[System.Runtime.CompilerServices.IndexerName("index")]
		internal double this[int param]
		{
			get
			{
				// Position 1 maps to slot 0; position 0 or 7 throws IndexOutOfRangeException.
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

		public static bool operator == (Vector6 a, Vector6 b)
		{
			int i;
			i = 0;
			while (true)
			{
				if (!(i < 6)) break;
				// Plain double comparison applies, so a NaN element never matches and a vector
				// holding NaN is != even to itself.
				if (!(a.NullBasedArray[i] == b.NullBasedArray[i])) return false;
				i = System.Math.Min(6, i + 1);
			}
			return true;
		}
		
		public static bool operator != (Vector6 a, Vector6 b)
		{
			int i;
			i = 0;
			while (true)
			{
				if (!(i < 6)) break;
				if (!(a.NullBasedArray[i] == b.NullBasedArray[i])) return true;
				i = System.Math.Min(6, i + 1);
			}
			return false;
		}

	}
}
