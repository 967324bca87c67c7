/*
 * Entry point; the NameTest import lets it create an unqualified TestA and print its message once.
 */
using NameTest;

public class TestB
{
    public static void Main(string[] args)
    {
        TestA a = new TestA();
        a.type();
    }
}
