/// <summary>
/// Builds a Coordinate object, sets its x and y fields, and prints them to the console.
/// </summary>
class Coordinate
{
    public int x;
    public int y;
    
    // Constructor.
    public Coordinate()
    {
    }
};

class ConsoleApplication
{
    static void Main(string[] args)
    {
        Coordinate c = new Coordinate();
        c.x = 1;
        c.y = 2;
        // With x = 1 and y = 2, this prints "c = 1, 2".
        System.Console.WriteLine("c = {0}, {1}", c.x, c.y);
    }
}
