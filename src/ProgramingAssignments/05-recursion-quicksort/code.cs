/*
 * Sorts an int array in place with recursive quicksort, computes factorials recursively, and
 * computes Fibonacci numbers memoized in the shared list fibs. Main prints Fibonacci numbers 1
 * through 19, each call reusing values cached by earlier ones.
 */
using System;
using System.Collections.Generic;

namespace ConsoleApp1
{
    class Program
    {
        /// <summary>
        /// Index n holds Fib(n); the list only grows by appending, so values must be added in index
        /// order.
        /// </summary>
        public static List<long> fibs = new List<long> { 0, 1 };
        static void TombKiir(int[] tomb)
        {
            foreach (var item in tomb)
            {
                Console.Write(item + ", ");
            }
            Console.WriteLine();
        }

        public static void Gyorsrendez(int[] tomb, int eleje, int vege)
        {
            if (eleje < vege)
            {
                // The pivot is final at j, so both recursive ranges exclude it and shrink until
                // empty or single.
                var j = Feloszt(tomb, eleje, vege);
                Gyorsrendez(tomb, eleje, j - 1);
                Gyorsrendez(tomb, j + 1, vege);
            }
        }

        public static int Feloszt(int[] tomb, int eleje, int vege)
        {
            // The last element is the pivot; elements not above it are swapped into the prefix
            // before i. For [3,1,2], 1 moves to index 0, the pivot lands at 1, and 1 is returned.
            int pivot = tomb[vege];
            int i = eleje;
            for (int j = eleje; j < vege; j++)
            {
                if (tomb[j] <= pivot)
                {
                    var seged = tomb[j];
                    tomb[j] = tomb[i];
                    tomb[i] = seged;
                    i++;
                }
            }
            var seged2 = tomb[i];
            tomb[i] = tomb[vege];
            tomb[vege] = seged2;
            return i;
        }


        public static long Faktorialis(long szam)
        {
            if (szam <= 1)
            {
                return 1;
            }
            return szam * Faktorialis(szam - 1);
        }

        public static long Fib(long num)
        {
            if (num == 1)
            {
                return 1;
            }
            else if (num == 0)
            {
                return 0;
            }
            else if (num < fibs.Count)
            {
                return fibs[(int)num];
            }
            // Fib(num - 1) fills indices up to num - 1 first, so this append lands exactly at
            // index num.
            fibs.Add(Fib(num - 1) + Fib(num - 2));
            return fibs[(int)num];
        }

        static void Main(string[] args)
        {
            for (int i = 1; i < 20; i++)
            {
                Console.WriteLine($"{i}. fibonacci: {Fib(i)} ");
            }

            Console.ReadLine();
        }
    }
}
