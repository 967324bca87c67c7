/// <summary>
/// Zeroes every element of an int array with Array.Clear, then prints each one as 0.
/// </summary>
class ArrayClear
{ 
  static void Main(string[] args) 
  { 
    int i=0; 
    int[] array = {5, 4, 2, 6, 7,1}; 
    System.Array.Clear(array, 0, array.Length); 
    for (i = 0; i<array.Length; i++) 
      System.Console.WriteLine(array[i]); 
  } 
} 
