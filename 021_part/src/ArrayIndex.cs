/// <summary>
/// Prints the position of 7 in a fixed array.
/// </summary>
class ArrayIndex
{
    static void Main(string[] args)
    {
        int d = 0;

        int[] arr = { 5, 4, 2, 6, 7, 1 };

        // Zero-based, so this yields 4.
        d= System.Array.IndexOf(arr, 7);

        System.Console.WriteLine("7은 배열의 " + d + "번째 요소 입니다.");
    }
}
