/*
 * Counts repeated command-line arguments using the list and table from the compat alias, printing
 * each word's index, all words in order, then a total per word.
 */
extern alias compat;
using System;
using compat::System.Collections;

class Program {
    static void Main(string[] args) {
        ArrayList words = new ArrayList();
        Hashtable counts = new Hashtable();
        foreach (string word in args) {
            Console.WriteLine(word + " is at index " + words.Add(word));
            if (counts.Contains(word)) {
                // Table values come back as object, so the count is unboxed before adding one; a
                // second "a" turns 1 into 2.
                counts[word] = (int)counts[word] + 1;
            } else {
                counts[word] = 1;
            }
        }
        Console.WriteLine("words: " + string.Join(" ", (string[])words.ToArray(typeof(string))));
        object[] totals = new object[counts.Count];
        counts.CopyTo(totals, 0);
        int i = 0;
        foreach (object word in counts.Keys) {
            Console.WriteLine(word + ": " + totals[i]);
            i++;
        }
    }
}
