namespace ParentChildConversion
{
    //Create two classes:
    //  Vehicle (parent)
    //  Car (child)
    class Vehicle
    {
    }
    /// <summary>
    /// Car adds no members, so every Car is also a Vehicle; this is what lets a Car be assigned to
    /// a Vehicle reference with no cast.
    /// </summary>
    class Car : Vehicle
    {
    }

    class ConsoleApplication
    {
        /// <summary>
        /// The cast to Car succeeds only because auto refers to a Car; casting vehicle instead
        /// would throw InvalidCastException at run time.
        /// </summary>
        static void Main(string[] args)
        {
            // 1) Create an instance of the base class and assign it to a base class reference:
            Vehicle vehicle = new Vehicle();

            // 2) Create an instance of the derived class and assign it to the derived class reference:
            Car car = new Car();

            // 3) Treat the derived object as an instance of the parent class by assigning it to
            //      the parent class reference without an explicit cast
            Vehicle auto = car;

            // 4) Treat the parent class instance as an instance of the derived class by assigning it
            //      to the derived class reference via an explicit cast
            Car newCar = (Car)auto;
        }
    }
}
