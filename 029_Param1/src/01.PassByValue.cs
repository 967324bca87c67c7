/*
 * Passes an int by value, so the callee's increment never reaches the caller's variable.
 */
using System;

namespace Param1
{
    public class ParamValue
    {
        public void Increase(int n)
            => n++;
        public static void Main(string[] args)
        {
            int a = 10;
            ParamValue b = new ParamValue();
            Console.WriteLine("호출 전 : {0}", a);
            b.Increase(a);
            // Still prints 10, because Increase only incremented its own copy of a.
            Console.WriteLine("호출 후 : {0}", a);
        }
    }
}
