/*************************************************
 .. Write a program that reads two integer array from the console and compares them element by element. 
 *************************************************/

using System;
using System.Collections.Generic;

class CompareArrays
{
    static void Main()
    {
        System.Console.WriteLine("Enter two arrays (1 member per line, when you finish the array enter one space)");
        List<int> arrayOne = new List<int>();
        List<int> arrayTwo = new List<int>();
        while(true)
        {
            string element = Console.ReadLine();
            // Only a line holding exactly one space ends this list; an empty line or any other
            // text goes to int.Parse, which throws, and end of input gives null, which also
            // throws.
            if (element != " ")
            {
                arrayOne.Add(int.Parse(element));
            }
            else
            {
                break;
            }
        }
        while (true)
        {
            string element = Console.ReadLine();
            if (element != " ")
            {
                arrayTwo.Add(int.Parse(element));
            }
            else
            {
                break;
            }
        }
        // Stays true unless a differing pair is found, so two empty lists report equal.
        bool areEqual = true;
        // Each loop runs over the longer list's count; an index past the end of the shorter list
        // counts as a differing pair, so lists of different lengths are never equal.
        if (arrayTwo.Count <= arrayOne.Count)
        {
            for (int i = 0; i < arrayOne.Count; i++)
            {
                if (i < arrayTwo.Count && arrayTwo[i] == arrayOne[i])
                {
                    continue;
                }
                else
                {
                    Console.WriteLine("The arrays are not equal");
                    areEqual = false;
                    // The first differing pair settles the result, so no later pairs are read.
                    break;
                }
            }
            if (areEqual)
            {
                Console.WriteLine("The arrays are equal");
            }
        }
        else
        {
            for (int i = 0; i < arrayTwo.Count; i++)
            {
                if (i < arrayOne.Count && arrayTwo[i] == arrayOne[i])
                {
                    continue;
                }
                else
                {
                    Console.WriteLine("The arrays are not equal");
                    areEqual = false;
                    break;
                }
            }
            if (areEqual)
            {
                Console.WriteLine("The arrays are equal");
            }
        }


        Console.ReadKey();
    }
}
