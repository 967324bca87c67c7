/*
 * Prints 0 through 9 on one line using a do-while loop.
 */
namespace DoWhile_Statement
{
    using System;

    class DoWhile_Statement
    {
        static void Main(string[] args)
        {
            int i = 0;
            // Body runs before the check, so it executes at least once.
            do
            {
                Console.Write("{0} ", i);
                i++;
            }
            while (i < 10);
            Console.WriteLine();
        }
    }
}
