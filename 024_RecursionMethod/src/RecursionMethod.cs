/*
 * Computes a factorial recursively, each call multiplying its number by the factorial of the
 * number below, and prints the result for 5.
 */
using System;

namespace RecursionMethod
{
    public class RecursionMethod
    {
        public static ulong Factorial(ulong number)
        {
            // Both 0 and 1 return 1 and end the recursion; for 5, the calls return 5*4*3*2*1 =
            // 120.
            if (number <= 1)
                return 1;
            else
                return number * Factorial(number - 1);              
        }

        public static void Main(string[] args)
        {
            ulong number = 5;
            Console.WriteLine($"5 * 4 * 3 * 2 * 1 = {Factorial(number)}");
        }
    }
}
