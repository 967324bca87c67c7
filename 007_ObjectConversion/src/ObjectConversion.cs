/*
 * Stores a Car in an object reference, converts it back with the as operator, and prints whether
 * that conversion succeeded.
 */
using System;

namespace ObjectConversion
{
    class Vehicle
    {
        public Vehicle(){}
    }

    class Car : Vehicle
    {
        public Car(){}
    }

    class ConsoleApplication
    {
        static void Main(string[] args)
        {
            Vehicle v1 = new Vehicle();
            Car c1 = new Car();

            Object o = c1;
            // as gives null instead of throwing when o's runtime type isn't Car or a subclass;
            // here o holds c1, so the test passes.
            Car c2 = o as Car;

            if(c2 != null)
                Console.WriteLine("Vehicle is a Car");
            else
                Console.WriteLine("Vehicle is not a Car");
            
        }
    }
}
