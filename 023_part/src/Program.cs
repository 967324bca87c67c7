/*
 * Hands a five-number array to MyMethod, then prints each element in order.
 */
using System;

partial class ArrayParam
{
    static void Main(string[] args)
    {
        int x = 0;
        int[] arr = { 2, 6, 5, 4, 1 };
        // Arrays are reference types, so element changes MyMethod makes appear when printed.
        MyMethod(arr);

        x = 0;
        while (x < arr.Length)
        {
            Console.WriteLine(arr[x]);
            x++;
        }
    }
}
