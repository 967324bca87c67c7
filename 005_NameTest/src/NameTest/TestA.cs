/*
 * Defines a class whose instance method writes a fixed Korean message to the console.
 */
namespace NameTest
{
    public class  TestA
    {
        public void type() => System.Console.WriteLine("여기는 NameTest 네임스페이스 입니다.");
    }
}
