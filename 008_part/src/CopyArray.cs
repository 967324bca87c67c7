/// <summary>
/// Assigning an array shares it, so writes through d show through e.
/// </summary>
internal class CopyArray {
    private static void Main(string[] args) {
        long[] d = new long[] { 3, 1, 2, 0 };
        long[] e = d;
        System.Console.WriteLine("1 : " + e[3]);
        d[3] = d[1] + d[2];
        // Prints 3 (1 + 2), not the earlier 0.
        System.Console.WriteLine("2 : " + e[3]);
    }
}
