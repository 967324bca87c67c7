/*
 * Stores 0 through 9 in an ArrayList, then prints them space-separated on one line.
 */
using System;
using System.Collections;
class foreachTest
{
	static void Main(string[] args)
	{
		ArrayList intList = new ArrayList();
		
		for(int x=0; x<10; x++)
			intList.Add(x);
		
		// Declaring the loop variable as int unboxes each stored object.
		foreach(int i in intList)
		{
			Console.Write("{0} ", i);
		}
		Console.WriteLine();
	}
}
