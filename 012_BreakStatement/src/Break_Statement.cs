/*
 * Counts upward from zero and prints each value until the first odd one, where the loop stops
 * early.
 */
using System;

namespace Break_Statement
{
    class Break_Statement
    {
        static void Main(string[] args)
        {
            int a;
            for (a = 0; a < 10; a++)
            {
                // Zero passes, but a = 1 triggers the break, so the whole output is "0 " before
                // the newline.
                if (a % 2 == 1)
                {
                    break;
                    // exits the loop if a is ODD
                }

                Console.Write("{0} ", a);

            }

            Console.WriteLine();
        }
    }
}
