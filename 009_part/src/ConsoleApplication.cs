/// <summary>
/// Upcasts a new Car to Vehicle and prints the outcome.
/// </summary>
internal class ConsoleApplication
{
   private static void Main(string[] args)
   {
       Vehicle vehicleObj = new Vehicle();
       Car carObj = new Car();
       // Car derives from Vehicle, so "as" yields a non-null reference and the first message
       // prints.
       vehicleObj = carObj as Vehicle;
       if (vehicleObj != null)
           System.Console.WriteLine("Car is a Vehicle");
       else
           System.Console.WriteLine("Car is not a Vehicle"); 
   }   
}
