/*
 * Zeroes part of an int array in place, then prints each element.
 */
using System;

class ArrayClear2
{
    static void Main(string[] args)
    {
        int x = 0;
        int[] numbers = {5, 4, 2, 6, 7, 1};
        
        // Clears indices 1 and 2, so the output is 5, 0, 0, 6, 7, 1.
        Array.Clear(numbers, 1, 2);
        
        x = 0;
        while (x < numbers.Length)
        {
            Console.WriteLine(numbers[x]);
            x++;
        }
    }
}
