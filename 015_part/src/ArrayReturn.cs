/*
 * Builds a 23-element int array through a helper and prints its length.
 */
using System;
class ArrayReturn{
	static void Main(string[] args){
		int[] a = CreateArray(23);
		Console.WriteLine( "MyArray의 크기 : " + a.Length );
	}//Main
	
	static int[] CreateArray( int size ){//array returns
		// Elements start at zero.
		int[] tempArr = new int[size];
		
		return tempArr;
	}//CreateArray
}//ArrayReturn
