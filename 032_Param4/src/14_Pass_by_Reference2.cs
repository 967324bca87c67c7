using System;

namespace Param4
{
	public class ParamRef //데이터를 나타낼 클래스 선언
	{
		public int myVal = 10;
	}

	public class ParamTest
	{
		//참조 변수를 이용하여 클래스의 데이터를 참조함
		public static void Increase(ref ParamRef varRef) => varRef.myVal++;

		/// <summary>
		/// Prints 10 then 11; the field changes through the reference even without ref, since
		/// ParamRef is a class.
		/// </summary>
		public static void Main(string[] args)
		{
			ParamRef a = new ParamRef();
			Console.WriteLine("호출 전 : {0}", a.myVal);
			Increase(ref a);
			Console.WriteLine("호출 후 : {0}", a.myVal);
		}
	}
}
