/*
 * Reads two integers from the console and prints the results of Calc.Calc's four arithmetic
 * operations on them.
 */
using Calc;

public class UsingCalc
{
	static void Main(string[] args)
	{
		// The class name is qualified because the namespace and the class are both named Calc.
		Calc.Calc calc=new Calc.Calc();
		System.Console.WriteLine("연산을 원하는 두개의 정수를 입력 하세요");
		// int.Parse throws on non-numeric or out-of-range input.
		int no1=int.Parse(System.Console.ReadLine());
		int no2=int.Parse(System.Console.ReadLine());
		System.Console.WriteLine("{0}+{1} = {2}",no1,no2, calc.Add(no1, no2));
		System.Console.WriteLine("{0}-{1} = {2}",no1,no2, calc.Sub(no1,no2));
		System.Console.WriteLine("{0}*{1} = {2}",no1,no2, calc.Mult(no1,no2));
		System.Console.WriteLine("{0}/{1} = {2}",no1,no2, calc.Div(no1,no2));
	}
}
