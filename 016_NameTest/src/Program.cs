/*
 * Main builds a TestA and calls its type method, which prints one fixed line to the console.
 */
using System;

namespace NameTest
{
    public class TestA
    {
        public TestA()
        {
        }

        public void type()
        {
            Console.WriteLine("여기는 NameTest 네임스페이스 입니다.");
        }
    }

    public class TestB // 메인 클래스
    {
        public TestB()
        {
        }
        /// <summary>
        /// Ignores args, so the output is the same on every run.
        /// </summary>
        public static void Main(string[] args)
        {
            TestA obj1 = new TestA();
            obj1.type();
        }
    }
}
