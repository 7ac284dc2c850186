/*
 * Runs Program.Main in-process with a chosen argument list and standard input, capturing its exit
 * code, standard output and standard error. The tests cover words passed as arguments, standard
 * input read when only a converter name is given, and the usage message for a missing or unknown
 * converter name.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace PrevodAzbukyNaLatinku.Tests
{
    public class TestyStartu
    {
        /// <summary>
        /// Swaps the process-wide console streams for in-memory ones, and the finally block
        /// restores the originals even if Main throws. Tuple elements are evaluated left to right,
        /// so the captured text is read only after Main returns.
        /// </summary>
        static (int kod, string vystup, string chyby) Spust(string[] args, string vstup)
        {
            TextReader puvodniVstup = Console.In;
            TextWriter puvodniVystup = Console.Out;
            TextWriter puvodniChyby = Console.Error;
            StringWriter vystup = new StringWriter();
            StringWriter chyby = new StringWriter();
            Console.SetIn(new StringReader(vstup));
            Console.SetOut(vystup);
            Console.SetError(chyby);
            try
            {
                return (Program.Main(args), vystup.ToString(), chyby.ToString());
            }
            finally
            {
                Console.SetIn(puvodniVstup);
                Console.SetOut(puvodniVystup);
                Console.SetError(puvodniChyby);
            }
        }

        [Theory]
        [InlineData("DoAzbuky", "chleb a voda", "хлеб а вода")]
        [InlineData("DoAzbukyEng", "Moskva i Kiev", "Москва и Киев")]
        [InlineData("DoLatinky", "Привет, мир", "Privet, mir")]
        [InlineData("DoLatinkyEng", "Ещё раз, Москва", "Yeshche raz, Moskva")]
        public void Prevede_slova_z_argumentu(string trida, string text, string ocekavany)
        {
            // The converter name comes first and each word is a separate argument; the expected
            // output is the words joined by single spaces plus one newline.
            var vysledek = Spust(text.Split(' ').Prepend(trida).ToArray(), "");

            Assert.Equal((0, ocekavany + Environment.NewLine, ""), vysledek);
        }

        [Fact]
        public void Bez_textu_v_argumentech_cte_standardni_vstup()
        {
            // The input's own trailing newline comes through unchanged, and no extra newline is
            // added.
            Assert.Equal((0, "Jurij\n", ""), Spust(new[] { "DoLatinky" }, "Юрий\n"));
        }

        [Theory]
        [InlineData()]
        [InlineData("Foo", "x")]
        public void Neznama_trida_vypise_pouziti_a_vrati_1(params string[] args)
        {
            var (kod, vystup, chyby) = Spust(args, "");

            // An empty argument list and an unknown name both give code 1, no standard output and
            // a one-line usage message naming all four converters.
            Assert.Equal(1, kod);
            Assert.Equal("", vystup);
            Assert.Single(chyby.Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
            Assert.All(new[] { "DoAzbuky", "DoAzbukyEng", "DoLatinky", "DoLatinkyEng" }, trida => Assert.Contains(trida, chyby));
        }
    }
}
