/*
 * Sets a fixed age, then prints one of two messages and sets a flag depending on whether the age
 * exceeds 18.
 */
using System;

namespace If_Statement
{
    class If_Statement
    {
        static void Main(string[] args)
        {
            int age;
            Boolean isAdult = false;

            age = 25;
            // The test is strictly greater than 18, so an age of exactly 18 takes the else branch;
            // with 25, the first message prints.
            if (age > 18) {
                isAdult = true;
                Console.WriteLine("당신을 환영합니다");
            } else {
                isAdult = false;
                Console.WriteLine("성인만 입장이 가능합니다!");
            }
        }
    }
}
