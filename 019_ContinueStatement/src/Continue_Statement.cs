/*
 * Prints the even numbers 0 to 8 on one line, skipping odd ones.
 */
using System;

namespace Continue_Statement
{
    class Continue_Statement
    {
        static void Main(string[] args)
        {
            for (int a = 0; a < 10; a++)
            {
                if ((a % 2) == 1)
                {
                    // An odd value such as 3 skips the Write below and goes straight to the next
                    // iteration.
                    continue;
                }
                Console.Write("{0} ", a);
            }

            Console.WriteLine();
        }
    }
}
