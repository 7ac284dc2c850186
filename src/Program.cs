/*
 * Chooses a text conversion by the first command-line argument, applies it to the remaining
 * arguments or else to all of standard input, and prints the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PrevodAzbukyNaLatinku
{
    public class Program
    {
        /// <summary>
        /// Lookup is case-sensitive with the default string comparer, so "dolatinky" is rejected.
        /// </summary>
        static readonly Dictionary<string, Func<string, string>> prevody = new Dictionary<string, Func<string, string>>
        {
            { "DoAzbuky", Latinka.DoAzbuky.VratSlovo },
            { "DoAzbukyEng", Latinka.DoAzbukyEng.VratSlovo },
            { "DoLatinky", Azbuka.DoLatinky.VratSlovo },
            { "DoLatinkyEng", Azbuka.DoLatinkyEng.VratSlovo },
        };

        public static int Main(string[] args)
        {
            if (args.Length == 0 || !prevody.TryGetValue(args[0], out Func<string, string> prevod))
            {
                Console.Error.WriteLine("Použití: PrevodAzbukyNaLatinku DoAzbuky|DoAzbukyEng|DoLatinky|DoLatinkyEng [text]");
                return 1;
            }
            if (args.Length > 1)
            {
                // Arguments are joined with single spaces, so "DoLatinky a b" converts "a b".
                Console.WriteLine(prevod(string.Join(" ", args.Skip(1))));
            }
            else
            {
                // Write adds no newline, so the line endings in the input are all the output gets.
                Console.Write(prevod(Console.In.ReadToEnd()));
            }
            return 0;
        }
    }
}
