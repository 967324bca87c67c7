/*
 * Starts the program by calling MessagePrinter.MethodA right away, without using the command-line
 * arguments.
 */
namespace MethodExample
{
    public class Launcher
    {
        public static void Main(string[] args) => MessagePrinter.MethodA();
    }
}
