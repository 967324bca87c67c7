/*
 * Runs each numbered console sample through its assembly's entry point and compares the captured
 * output with the expected text. Run swaps Console.In and Console.Out for string-backed ones and
 * restores them in finally, so a sample that throws cannot leave later tests writing into its
 * buffer. A second theory checks that two samples end with a specific exception on bad input.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

// Console is shared by every part: no two tests run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ConsolePartTests
{
	// Runs a part's own entry point as its users do, with the given lines as its input.
	static string Run(string part, string input)
	{
		TextReader oldIn = Console.In;
		TextWriter oldOut = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetIn(new StringReader(input));
		Console.SetOut(output);
		try
		{
			// Reflection wraps anything the sample throws in TargetInvocationException, which
			// PartEndsOnBadInput unwraps.
			Assembly.Load(part).EntryPoint.Invoke(null, new object[] { new string[0] });
		}
		finally
		{
			Console.SetIn(oldIn);
			Console.SetOut(oldOut);
		}
		// The expected strings use "\n" line ends, so they match only where the writer's NewLine
		// is "\n".
		return output.ToString();
	}

	/// <summary>
	/// Each case gives the part, its console input lines and its exact output. For 033_part, 7 and
	/// 2 give 7/2 = 3 because Calc.Div drops the remainder.
	/// </summary>
	[Theory]
	[InlineData("001_part", "", "c = 1, 2\n")]
	[InlineData("002_DelegateSample", "", "마우스의 왼쪽 버튼이 클릭 되었습니다.\n키보드의 스페이스 버튼이 클릭 되었습니다.\n")]
	[InlineData("003_AsInterface", "", "Car is a Vehicle\n")]
	[InlineData("004_DoWhileStatement", "", "0 1 2 3 4 5 6 7 8 9 \n")]
	[InlineData("005_NameTest", "", "여기는 NameTest 네임스페이스 입니다.\n")]
	[InlineData("006_part", "", "0 1 2 3 4 5 6 7 8 9 \n")]
	[InlineData("007_ObjectConversion", "", "Vehicle is a Car\n")]
	[InlineData("008_part", "", "1 : 0\n2 : 3\n")]
	[InlineData("009_part", "", "Car is a Vehicle\n")]
	[InlineData("010_IfStatement2", "", "당신의 점수는 82입니다.\n그리고 학점은 B입니다.\n")]
	[InlineData("011_part", "", "c1 = 1, 2\nc2 = 1, 2\nc1 == c2\n")]
	[InlineData("012_BreakStatement", "", "0 \n")]
	[InlineData("013_part", "", "5\n0\n0\n6\n7\n1\n")]
	[InlineData("014_part", "", "5\n4\n2\n6\n7\n1\n복제배열[3] : 6\n")]
	[InlineData("015_part", "", "MyArray의 크기 : 23\n")]
	[InlineData("016_NameTest", "", "여기는 NameTest 네임스페이스 입니다.\n")]
	[InlineData("017_ForStatement", "", "0 1 2 3 4 5 6 7 8 9 \n")]
	[InlineData("018_Indexer1", "", "apple\nblue\n")]
	[InlineData("019_ContinueStatement", "", "0 2 4 6 8 \n")]
	[InlineData("020_WhileStatement", "", "0 1 2 3 4 5 6 7 8 9 \n")]
	[InlineData("021_part", "", "7은 배열의 4번째 요소 입니다.\n")]
	[InlineData("022_part", "3\n4\n", "행의 갯수를 입력 하세요.\n열의 갯수를 입력 하세요.\n3*4배열이 생성되었습니다.\n")]
	[InlineData("023_part", "", "4\n12\n10\n8\n2\n")]
	[InlineData("024_RecursionMethod", "", "5 * 4 * 3 * 2 * 1 = 120\n")]
	[InlineData("025_SwitchStatement", "", "나머지의 값은 3입니다.\n")]
	[InlineData("026_MethodExample", "", "MethodA() in class A\n")]
	[InlineData("027_IfStatement", "", "당신을 환영합니다\n")]
	[InlineData("028_Param3", "", "호출 전 : 10\n호출 후 : 11\n")]
	[InlineData("029_Param1", "", "호출 전 : 10\n호출 후 : 10\n")]
	[InlineData("030_part", "", "c1 = 10, 20\nc2 = 10, 20\n")]
	[InlineData("031_Overloading", "", "하나의 정수가 인자인 메소드\n하나의 실수가 인자인 메소드\n두개의 정수가 인자인 메소드\n")]
	[InlineData("032_Param4", "", "호출 전 : 10\n호출 후 : 11\n")]
	[InlineData("033_part", "7\n2\n", "연산을 원하는 두개의 정수를 입력 하세요\n7+2 = 9\n7-2 = 5\n7*2 = 14\n7/2 = 3\n")]
	[InlineData("034_ParentChildConversion", "", "")]
	[InlineData("035_part", "", "0\n0\n0\n0\n0\n0\n")]
	[InlineData("036_EventSample", "", "마우스의 어떤 버튼이 클릭 되었습니다.\n키보드의 어떤 버튼이 클릭 되었습니다.\n")]
	public void PartPrintsItsOutput(string part, string input, string expected)
	{
		Assert.Equal(expected, Run(part, input));
	}

	[Theory]
	[InlineData("022_part", "3\nthree\n", typeof(FormatException))]
	[InlineData("033_part", "7\n0\n", typeof(DivideByZeroException))]
	public void PartEndsOnBadInput(string part, string input, Type exception)
	{
		// Assert.Throws wants exactly TargetInvocationException. The real cause is checked inside
		// it: "three" cannot be parsed, and 7 divided by 0 throws.
		TargetInvocationException e = Assert.Throws<TargetInvocationException>(() => Run(part, input));
		Assert.IsType(exception, e.InnerException);
	}
}
