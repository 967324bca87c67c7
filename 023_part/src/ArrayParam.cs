partial class ArrayParam
{
    // Doubles each element in place; the caller's array sees the changes.
    static void MyMethod(int[] arr)
    {
        for (int i = 0; i < arr.Length; i++)
            arr[i] = arr[i] * 2;
    }
}
