// Stand-in for the runtime library that the program calls (namespaces PABCSystem,
// __RedirectIOMode and PABCExtensions): only the members that the program uses, written from
// its calls.
using System;
using System.Collections.Generic;
using System.IO;

namespace PABCSystem
{
	/// <summary>
	/// A text-file handle: the name that Assign gives it and, while open, its writer.
	/// </summary>
	public class Text
	{
		public string Name;

		public StreamWriter Writer;
	}

	public static class PABCSystem
	{
		public static Dictionary<string, object> __CONFIG__ = new Dictionary<string, object>();

		static System.Random generator = new System.Random();

		// Nothing that the program calls later needs setting up.
		public static void __InitModule__()
		{
		}

		public static void __FinalizeModule__() => Console.Out.Flush();

		public static void TextFileInit(ref Text f) => f = new Text();

		public static void Assign(Text f, string name) => f.Name = name;

		// Creates the file, or truncates it when it exists.
		public static void Rewrite(Text f) => f.Writer = new StreamWriter(f.Name, false);

		public static void Write(Text f, params object[] values)
		{
			foreach (object value in values) f.Writer.Write(value);
		}

		public static void Writeln(Text f) => f.Writer.WriteLine();

		// Flushes and closes the file, so the handle can be assigned again.
		public static void Close(Text f)
		{
			f.Writer.Close();
			f.Writer = null;
		}

		// Both bounds are included.
		public static int Random(int a, int b) => generator.Next(a, b + 1);
	}
}

namespace __RedirectIOMode
{
	public static class __RedirectIOMode
	{
		// Nothing that the program calls later needs setting up.
		public static void __InitModule__()
		{
		}
	}
}

namespace PABCExtensions
{
	public static class PABCExtensions
	{
		// Nothing that the program calls later needs setting up.
		public static void __InitModule__()
		{
		}
	}
}
