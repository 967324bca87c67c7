/*
 * Prints the integers 0 through 9 on one line, separated by spaces.
 */
using System;

namespace For_Statement
{
    class For_Statement
    {
        static void Main(string[] args)
        {
            for (int a = 0; a < 10; a++) Console.Write("{0} ", a);
            // Ends the line after the last number's trailing space.
            Console.WriteLine();
        }
    }
}
