using System;

class ArrayClone
{
    static void Main(string[] args)
    {
        int i = 0;
        int[] arr = { 5, 4, 2, 6, 7, 1 }; //1차원 배열 선언 후 값 대입

        int[] arrClone;
        arrClone = (int[])arr.Clone(); // 배열의 Clone()메소드로 arr배열을 복제하여 arrClone 에 대입

        for (i = 0; i < arrClone.Length; i++){
            Console.WriteLine(arrClone[i]);
        }

        // Clone made a separate copy of the int values, so changing arr leaves arrClone[3] at 6.
        arr[3] = 20;
        Console.WriteLine("복제배열[3] : " + arrClone[3]);
    }
}
