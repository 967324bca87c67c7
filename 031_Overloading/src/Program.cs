using System;

//메소드 오버로딩 (Method Overloading)
//같은 이름과 수는 다르나 데이터 타입이 다른 메소드.
namespace Overloading
{
    public class Overloading
    {
        public void PrintValue(int i) => 
            Console.WriteLine("하나의 정수가 인자인 메소드");

        public void PrintValue(int i,int j) =>
            Console.WriteLine("두개의 정수가 인자인 메소드");

        public void PrintValue(double f) =>
            Console.WriteLine("하나의 실수가 인자인 메소드");

        public static void Main(string[] args)
        {
            Overloading a = new Overloading();
            // The int literal 3 picks PrintValue(int) as an exact match, though it could also
            // convert implicitly to double.
            a.PrintValue(3);
            // 2.1 is a double literal, so only PrintValue(double) fits.
            a.PrintValue(2.1);
            a.PrintValue(3, 4);
        }
    }
}
