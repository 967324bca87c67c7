/*
 * Reads row and column counts from the console and allocates a zero-filled two-dimensional int
 * array of that size.
 */
using System;

class ArrayClass
{
    static void Main(string[] args)
    {                                   // 배열 생성
        
        Console.WriteLine("행의 갯수를 입력 하세요.");
        String row = Console.ReadLine();

        Console.WriteLine("열의 갯수를 입력 하세요.");
        String col = Console.ReadLine();

        // Non-numeric or empty input throws here; negative counts throw when the array is
        // allocated.
        int r = int.Parse(row);       
        int c = int.Parse(col);

        int[,] array = new int[r, c];
        Console.WriteLine(r + "*" + c + "배열이 생성되었습니다.");
    }
}
