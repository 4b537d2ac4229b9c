/*
 * Sets up the runtime modules, creates two fixed-size blocks of vectors and an output text handle,
 * then writes two text files of random integers. Main fixes the call order: InitializeModules,
 * then InitializeData, then WriteTwoFiles, then module finalization. WriteTwoFiles reuses the one
 * OutputFile handle for both files. Block4 and Block5 keep arrays of Vector5 and Vector6 behind
 * 1-based indexers, store copies on assignment and compare element by element.
 */
using System;
using PABCSystem;
namespace Program1
{
	[ModuleConfigAttribute(3, "\u0010__RedirectIOMode\nPABCSystem\u000EPABCExtensions")]
	public class Program
	{
		public static void Main()
		{
			prog1.prog1.InitializeModules();
			prog1.prog1.InitializeData();
			prog1.prog1.WriteTwoFiles();
			PABCSystem.PABCSystem.__FinalizeModule__();
		}
	}
}

namespace prog1
{
	
	public sealed partial class Block4
	{
		public const int LowerIndex = 1;
		
		public const int UpperIndex = 4;

		private Vector5[] NullBasedArray;

		public Block4()
		{
		  int i;
		  i = 0;
		  // Each slot gets its own new Vector5, so a fresh block holds four zero vectors and no
		  // null slots.
		  this.NullBasedArray = new Vector5[UpperIndex];
		  while (true)
		  {
		    if (i >= UpperIndex) break;
		    this.NullBasedArray[i] = new Vector5();
		    // The loop breaks once i reaches UpperIndex, so capping with Math.Min never changes
		    // the value; it acts as a plain increment.
		    i = System.Math.Min(UpperIndex, i + 1);
		  }
		}
		
		public  Block4 Clone()
		{
			Block4 result = new Block4();
			int i = 0;
			while (i < UpperIndex)
			{
				// Each vector is cloned, so the copy shares no vector with this block.
				result.NullBasedArray[i] = NullBasedArray[i].Clone();
				i++;
			}
			return result;
		}

		
		/// <summary>
		/// Position 1 maps to slot 0 and position 4 to slot 3; position 0 or 5 throws
		/// IndexOutOfRangeException.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("index")]
		internal Vector5 this[int param]
		{
			get
			{
				return NullBasedArray[param - LowerIndex];
			}
			set
			{
				// A copy is stored, so later changes to the assigned vector do not reach the
				// block. The getter returns the stored vector itself, so writes through it do.
				NullBasedArray[param - LowerIndex] = value.Clone();
			}
		}

		/// <summary>
		/// The blocks are equal when every pair of vectors passes Vector5's != test. Both operands
		/// must be non-null, since their arrays are read directly.
		/// </summary>
		public static bool operator == (Block4 a, Block4 b)
		{
			int i;
			i = 0;
			while (true)
			{
				if (!(i < UpperIndex)) break;
				if (a.NullBasedArray[i] != b.NullBasedArray[i]) return false;
				i = System.Math.Min(UpperIndex, i + 1);
			}
			return true;
		}
		
		/// <summary>
		/// Returns true at the first pair of vectors that differ.
		/// </summary>
		public static bool operator != (Block4 a, Block4 b)
		{
			int i;
			i = 0;
			while (true)
			{
				if (!(i < UpperIndex)) break;
				if (a.NullBasedArray[i] != b.NullBasedArray[i]) return true;
				i = System.Math.Min(UpperIndex, i + 1);
			}
			return false;
		}

	}
	
	public sealed partial class Block5
	{
		public const int LowerIndex = 1;
		
		public const int UpperIndex = 5;

		/// <summary>
		/// Same layout as Block4, with five Vector6 slots at positions 1 to 5.
		/// </summary>
		private Vector6[] NullBasedArray;

		public Block5()
		{
		  int i;
		  i = 0;
		  this.NullBasedArray = new Vector6[UpperIndex];
		  while (true)
		  {
		    if (i >= UpperIndex) break;
		    this.NullBasedArray[i] = new Vector6();
		    i = System.Math.Min(UpperIndex, i + 1);
		  }
		}
		
		public  Block5 Clone()
		{
			Block5 result = new Block5();
			int i = 0;
			while (i < UpperIndex)
			{
				result.NullBasedArray[i] = NullBasedArray[i].Clone();
				i++;
			}
			return result;
		}

		
		[System.Runtime.CompilerServices.IndexerName("index")]
		internal Vector6 this[int param]
		{
			get
			{
				return NullBasedArray[param - LowerIndex];
			}
			set
			{
				// As in Block4, a copy is stored and the getter hands out the stored vector.
				NullBasedArray[param - LowerIndex] = value.Clone();
			}
		}

		/// <summary>
		/// Both operands must be non-null; the loop stops at the first differing Vector6.
		/// </summary>
		public static bool operator == (Block5 a, Block5 b)
		{
			int i;
			i = 0;
			while (true)
			{
				if (!(i < UpperIndex)) break;
				if (a.NullBasedArray[i] != b.NullBasedArray[i]) return false;
				i = System.Math.Min(UpperIndex, i + 1);
			}
			return true;
		}
		
		public static bool operator != (Block5 a, Block5 b)
		{
			int i;
			i = 0;
			while (true)
			{
				if (!(i < UpperIndex)) break;
				if (a.NullBasedArray[i] != b.NullBasedArray[i]) return true;
				i = System.Math.Min(UpperIndex, i + 1);
			}
			return false;
		}

	}
	
	[ModeAttribute]
	public class prog1
	{

		public const int FirstLength = 4;
		
		public const int SecondLength = 5;
		
		public const int ThirdLength = 6;
		
		public static Block4 FirstBlock;
		
		public static Block5 SecondBlock;
		
		public static PABCSystem.Text OutputFile;
		
		public static Object[] Buffer0;
		
		public static Object[] FirstFileValues;
		
		public static Object[] Buffer2;
		
		public static Object[] Buffer3;
		
		public static Object[] Buffer4;
		
		public static Object[] SecondFileValues;
		
		public static Object[] Buffer5;
		
		public static Object[] Buffer6;

		public static bool initialized;
		
		/// <summary>
		/// Writes f1.txt and then f2.txt through the same OutputFile. Each file gets FirstLength
		/// (4) lines of SecondLength (5) entries, and each entry is a value from Random(-5, 5)
		/// followed by a space.
		/// </summary>
		public static void WriteTwoFiles()
		{
			PABCSystem.PABCSystem.Assign(OutputFile, "f1.txt");
			PABCSystem.PABCSystem.Rewrite(OutputFile);
			for (int row = 1; row <= FirstLength; row++)
			{
				for (int column = 1; column <= SecondLength; column++)
				{
					// On the first pass Array.Resize allocates a two-element array for the null
					// field. After that the length already matches, so the same buffer is reused
					// and both slots are overwritten.
					System.Array.Resize<Object>(ref FirstFileValues, 2);
					FirstFileValues[0] = PABCSystem.PABCSystem.Random(-5, 5);
					FirstFileValues[1] = ' ';
					PABCSystem.PABCSystem.Write(OutputFile, FirstFileValues);
				}
				PABCSystem.PABCSystem.Writeln(OutputFile);
			}
			PABCSystem.PABCSystem.Close(OutputFile);
			PABCSystem.PABCSystem.Assign(OutputFile, "f2.txt");
			PABCSystem.PABCSystem.Rewrite(OutputFile);
			for (int row = 1; row <= FirstLength; row++)
			{
				for (int column = 1; column <= SecondLength; column++)
				{
					System.Array.Resize<Object>(ref SecondFileValues, 2);
					SecondFileValues[0] = PABCSystem.PABCSystem.Random(-5, 5);
					SecondFileValues[1] = ' ';
					PABCSystem.PABCSystem.Write(OutputFile, SecondFileValues);
				}
				PABCSystem.PABCSystem.Writeln(OutputFile);
			}
			PABCSystem.PABCSystem.Close(OutputFile);
		}

		public static void InitializeModules()
		{
			// The flag is set before any module is initialized, so a repeated call returns without
			// adding the locale entries or initializing the modules again.
			if (!initialized)
			{
				initialized = true;
				PABCSystem.PABCSystem.__CONFIG__.Add("locale", "ru");
				PABCSystem.PABCSystem.__CONFIG__.Add("full_locale", "ru-RU");
				__RedirectIOMode.__RedirectIOMode.__InitModule__();
				PABCSystem.PABCSystem.__InitModule__();
				PABCExtensions.PABCExtensions.__InitModule__();
			}
		}

		public static void InitializeData()
		{
			// The cast makes this a reference test; the overloaded == would read a null operand's
			// array and throw. A block that already exists is kept.
			if ((object)FirstBlock == null) FirstBlock = new Block4();
			if ((object)SecondBlock == null) SecondBlock = new Block5();
			PABCSystem.PABCSystem.TextFileInit(ref OutputFile);
		}
	}

	public class ModeAttribute : System.Attribute
	{
		public ModeAttribute()
		{
		}
	}
}
public class ModuleConfigAttribute : System.Attribute
{
	public string ModuleNames;
	
	public int count;
	
	public ModuleConfigAttribute(int count, string names)
	{
		this.count = count;
		this.ModuleNames = names;
	}

}
