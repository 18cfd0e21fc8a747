/*
 * Runs xUnit tests against a console program's entry point and its static helpers: a Fibonacci
 * with a shared memo collection, a factorial, and an in-place quicksort over an index range. The
 * entry-point test swaps Console input and output for in-memory ones before invoking it.
 */
using System;
using System.IO;
using ConsoleApp1;
using Xunit;

namespace Tests
{
    public class ProgramTests
    {
        [Fact]
        public void MainPrintsNineteenFibonacciLines()
        {
            var kimenet = new StringWriter();
            var bemenet = new StringReader("\n");
            Console.SetIn(bemenet);
            Console.SetOut(kimenet);
            typeof(Program).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            // Trimming the trailing newline keeps Split from adding an empty last element to the
            // count.
            var sorok = kimenet.ToString().TrimEnd('\r', '\n').Split(Environment.NewLine);
            Assert.Equal(19, sorok.Length);
            Assert.Equal("1. fibonacci: 1 ", sorok[0]);
            Assert.Equal("19. fibonacci: 4181 ", sorok[18]);
            // Peek returning -1 shows the program consumed the single supplied newline.
            Assert.Equal(-1, bemenet.Peek());
        }

        [Fact]
        public void FibIsMemoisedInFibs()
        {
            Assert.Equal(0L, Program.Fib(0));
            Assert.Equal(12586269025, Program.Fib(50));
            Assert.Equal(51, Program.fibs.Count);
        }

        [Fact]
        public void FaktorialisMultipliesDownToOne()
        {
            Assert.Equal(1L, Program.Faktorialis(0));
            Assert.Equal(2432902008176640000, Program.Faktorialis(20));
        }

        [Fact]
        public void GyorsrendezSortsOnlyBetweenBounds()
        {
            var tomb = new[] { 9, 5, -2, 7, 5, 0, -5 };
            Program.Gyorsrendez(tomb, 1, 5);
            // Positions 1 to 5 (5, -2, 7, 5, 0) become -2, 0, 5, 5, 7, so both bounds are
            // inclusive, while 9 and -5 stay where they were.
            Assert.Equal(new[] { 9, -2, 0, 5, 5, 7, -5 }, tomb);
        }
    }
}
