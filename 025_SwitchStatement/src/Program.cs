/*
 * Prints a console message naming the remainder a fixed number leaves when divided by 5.
 */
using System;

namespace Switch_Statement
{
    internal class Switch_Statement
    {
        static void Main(string[] args)
        {
            int a = 23;
            // With a = 23, 23 % 5 is 3, so only the case 3 message prints.
            switch (a % 5)
            {
                case 1:
                    System.Console.WriteLine("나머지의 값은 1입니다.");
                    break;
                case 2:
                    System.Console.WriteLine("나머지의 값은 2입니다.");
                    break;
                case 3:
                    System.Console.WriteLine("나머지의 값은 3입니다.");
                    break;
                case 4:
                    System.Console.WriteLine("나머지의 값은 4입니다.");
                    break;
                // Remainder 0 lands here, as would any negative remainder from a negative a.
                default:
                    System.Console.WriteLine("5의 배수입니다.");
                    break;
            }
        }
    }
}
