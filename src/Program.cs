/*
 * Prints a ten-element array, passes each element through a delegate bound to a multiply-by-five
 * method, then prints the new array and waits for a key.
 */
using System;

namespace ProgramDelegates3
{
    class Program
    {
        public delegate int SomeDelegate(int l);

        public static int LinkedMethod(int l)
        {
            return l * 5;
        }
        /// <summary>
        /// Returns a new array of the same length and leaves the input unchanged; element x of the
        /// result is M applied to element x, so 3 becomes 15.
        /// </summary>
        public static int[] ReturnArray(int[] someArray, SomeDelegate M)
        {
            int[] newArray = new int[someArray.Length];
            for (int x = 0; x < someArray.Length; x++)
            {
                newArray[x] = M(someArray[x]);
            }
            return newArray;
        }
        
        static void Main(string[] args)
        {
            int[] A = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 };
            Console.WriteLine("An initial array:");
            foreach (int i in A)
            {
                Console.Write(i + " ");
            }

            SomeDelegate myDelegate = new SomeDelegate(LinkedMethod);
            // Reassigning A replaces the original values, so the second loop prints 5 10 15 up to
            // 50.
            A = ReturnArray(A, myDelegate);
            Console.WriteLine("\nAnd after delegate usage:");
            foreach (int j in A)
            {
                Console.Write(j + " ");
            }

            // Holds the console open until a key is pressed.
            Console.ReadKey();
        }
    }
}
