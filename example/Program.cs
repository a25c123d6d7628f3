/*
 * Parses each command-line argument as an integer, adds it to an IntList, and prints each returned
 * index, then the count and items.
 */
using System;

namespace Buffers
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            IntList list = new IntList();
            foreach (string arg in args)
            {
                // int.Parse throws on a non-numeric argument, which ends the run.
                Console.WriteLine("Add(" + arg + ") -> index " + list.Add(int.Parse(arg)));
            }
            Console.WriteLine("Count: " + list.Count);
            Console.WriteLine("Items: " + string.Join(" ", list.ToArray()));
        }
    }
}
