/*
 * Main prints a local int, increments it in place through a ref parameter, then prints it again.
 */
using System;

namespace Param3
{
	public class ParamValue
	{
		public void Increase(ref int n)
		{
			n = n + 1;
		
		}


		public static void Main(string[] args)
		{
			int a = 10;
			ParamValue b = new ParamValue();

			System.Console.WriteLine("호출 전 : {0}", a);
			// Because of ref, Increase writes back to a, so a goes from 10 to 11.
			b.Increase(ref a);
			System.Console.WriteLine("호출 후 : {0}", a);
		}

	}


}
