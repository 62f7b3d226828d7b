/*
 * Runs the compiled program whole: Run writes the data file, feeds console input, captures output
 * and invokes the entry point, and each test checks chosen printed lines.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace órai8.Tests
{
    public class ProgramTests
    {
        // Runs the program's entry point in a fresh folder holding the data file; returns the lines it printed.
        static string[] Run(string file, string input)
        {
            string dir = Directory.CreateTempSubdirectory().FullName;
            File.WriteAllText(Path.Combine(dir, @"C:\Users\Felhasznalo\Desktop\modulzaro.txt"), file);
            // The current directory is process-wide, so each Run points it at its own fresh
            // folder.
            Directory.SetCurrentDirectory(dir);
            Console.SetIn(new StringReader(input));
            StringWriter kimenet = new StringWriter();
            Console.SetOut(kimenet);
            Assembly.Load("orai8").EntryPoint.Invoke(null, new object[] { new string[0] });
            // When output ends with a newline, the split leaves an empty last element, so [^2] is
            // the last printed line.
            return kimenet.ToString().Split(Environment.NewLine);
        }

        [Fact]
        public void PrintsTheNumbersInOrder()
        {
            Assert.Equal(new[] { "3", "-5", "7" }, Run("3\n-5\n7\n", "1\n")[0..3]);
        }

        [Fact]
        public void SumPassesIntRange()
        {
            // 2147483647 + 5 - 3 = 2147483649, two above int.MaxValue, so only a wider sum type
            // gives this.
            Assert.Equal("2147483649", Run("2147483647\n5\n-3\n", "1\n")[^2]);
        }

        [Theory]
        [InlineData("5", "Tartalmazza")]
        [InlineData("4", "Nem tartalmazza")]
        public void ContainsTellsWhetherTheFileHoldsTheNumber(string szam, string valasz)
        {
            // Input "2" picks the check, then the number; 5 is in the file, 4 is not.
            Assert.Equal(valasz, Run("3\n5\n", "2\n" + szam + "\n")[^2]);
        }

        [Fact]
        public void OtherCodeIsWrongAndAsksForNoNumber()
        {
            string[] sorok = Run("3\n", "3\n5\n");
            Assert.Equal("téves kód", sorok[^2]);
            Assert.DoesNotContain("Adja meg a számot: ", sorok);
        }
    }
}
