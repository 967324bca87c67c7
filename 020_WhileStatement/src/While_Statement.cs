/*
 * Prints the integers 0 through 9 on one line, each followed by a space.
 */
namespace While_Statement
{
using System;

class While_Statement
{
    static void Main(string[] args)
    {
        for (int a = 0; a < 10; a++) Console.Write("{0} ", a);
        // Ends the output line after the last number's trailing space.
        Console.WriteLine();
    }
}
}
