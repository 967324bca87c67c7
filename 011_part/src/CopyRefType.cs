/// <summary>
/// Shows that assigning a class instance copies only its reference, so both variables share one
/// object and == reports them equal.
/// </summary>
internal class Coordinate {
    public int x ;
    public int y ;
}

internal class ConsoleApplication {
    static void Main(string[] args) {
	Coordinate c1 = new Coordinate();
	c1.x = 1;
        c1.y = 2;

        // c2 now names the same object as c1, so a write through c2 would show through c1.
        Coordinate c2 = c1;

	// Не удивительно
	System.Console.WriteLine("c1 = {0}, {1}", c1.x, c1.y); // 1, 2
     	System.Console.WriteLine("c2 = {0}, {1}", c2.x, c2.y); // 1, 2

	// Равенство
	if (c1 == c2) System.Console.WriteLine("c1 == c2");
        else          System.Console.WriteLine("c1 != c2");
     }
}
