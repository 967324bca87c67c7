using System;

namespace AsInterface
{
    class Vehicle
    {

    }

    class Car : Vehicle
    {

    }

    class ConsoleApplication
    {
        static void Main(string[] args)
        {
            // This instance is replaced by car below.
            Vehicle vehicle = new Vehicle();

            Car car = new Car();

            // Car derives from Vehicle and car is non-null, so this test is always true and the
            // else branch never runs.
            if(car is Vehicle)
            {
                vehicle = car; // Implicit cast, no need of casting using as or is
                Console.WriteLine("Car is a Vehicle");
            }
            else
            {
                Console.WriteLine("Car is not a Vehicle");
            }

            // The is operator answers a bool. The as operator answers a reference.
        }
    }
}
