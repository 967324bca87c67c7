/*
 * Wraps a Hashtable in a string indexer; Main stores two entries and prints them.
 */
using System;
using System.Collections;

namespace Indexer1
{
    public class IndexerTest
    {
        public string this[string kind]
        {
            // A key never set yields null from the Hashtable, so this returns null.
            get => (string)myFavorite[kind];
            // Setting an existing key overwrites its value.
            set => myFavorite[kind] = value;
        }

        Hashtable myFavorite = new Hashtable();
    }

    public class Test
    {
        public static void Main(string[] args)
        {
            IndexerTest myFavorite = new IndexerTest();
            myFavorite["fruit"] = "apple";
            myFavorite["color"] = "blue";
            Console.WriteLine(myFavorite["fruit"]);
            Console.WriteLine(myFavorite["color"]);
        }
    }
}
