namespace Calc
{
	public class Calc
	{
		public int Add(int no1, int no2)
		{
			return no1 + no2;
		}

		public int Sub(int no1, int no2)
		{
			return no1 - no2;
		}

		public int Mult(int no1, int no2)
		{
			return no1 * no2;
		}

		// Integer division: the remainder is dropped, and a zero divisor throws DivideByZeroException.
		public int Div(int no1, int no2)
		{
			return no1 / no2;
		}
	}
}
