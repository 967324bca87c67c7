/// <summary>
/// Copying a class reference shares one object, so writes through either variable show through
/// both.
/// </summary>
class Coordinate {
    public int x;
    public int y;
}

class ConsoleApplication {
    static void Main(string[] args) {
        Coordinate c1 = new Coordinate();

        c1.x = 1;
        c1.y = 2;

        Coordinate c2 = c1;

        c2.x = 10;
        c2.y = 20;

        // Both lines print 10, 20.
        System.Console.WriteLine("c1 = {0}, {1}", c1.x, c1.y);
        System.Console.WriteLine("c2 = {0}, {1}", c2.x, c2.y);
    }
}
