/*
 * Prints one fixed line to standard output each time MethodA is called.
 */
using System;

namespace MethodExample
{
    public class MessagePrinter
    {
        public static void MethodA() => Console.WriteLine("MethodA() in class A");
    }
}
