using System;
using System.IO;
using Xunit;

namespace Program1.Tests
{
	// These tests change the current folder and the program's static fields; being in one
	// class, xunit runs them one after another.
	public class ProgramTests
	{
		[Fact]
		public void MainReplacesBothFilesWithFourRowsOfFiveNumbers()
		{
			string folder = Directory.CreateTempSubdirectory().FullName;
			string previous = Directory.GetCurrentDirectory();
			File.WriteAllText(Path.Combine(folder, "f1.txt"), "old text");
			Directory.SetCurrentDirectory(folder);
			try
			{
				Program.Main();
			}
			finally
			{
				Directory.SetCurrentDirectory(previous);
			}
			string first = File.ReadAllText(Path.Combine(folder, "f1.txt"));
			string second = File.ReadAllText(Path.Combine(folder, "f2.txt"));
			foreach (string name in new[] { "f1.txt", "f2.txt" })
			{
				// Four rows of five values, each value followed by a space.
				string[] rows = File.ReadAllLines(Path.Combine(folder, name));
				Assert.Equal(4, rows.Length);
				foreach (string row in rows)
				{
					Assert.EndsWith(" ", row);
					string[] values = row.TrimEnd(' ').Split(' ');
					Assert.Equal(5, values.Length);
					Assert.All(values, v => Assert.InRange(int.Parse(v), -5, 5));
				}
			}
			Assert.NotEqual(first, second);
		}

		[Fact]
		public void SecondInitializeModulesDoesNothing()
		{
			prog1.prog1.InitializeModules();
			// Without the guard the config keys would be added again, and that throws.
			prog1.prog1.InitializeModules();
			Assert.Equal("ru", PABCSystem.PABCSystem.__CONFIG__["locale"]);
		}

		[Fact]
		public void InitializeDataKeepsExistingBlocks()
		{
			var first = new prog1.Block4();
			var second = new prog1.Block5();
			prog1.prog1.FirstBlock = first;
			prog1.prog1.SecondBlock = second;
			prog1.prog1.InitializeData();
			Assert.Same(first, prog1.prog1.FirstBlock);
			Assert.Same(second, prog1.prog1.SecondBlock);
		}
	}
}
