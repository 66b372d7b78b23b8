/*
 * Loads the sentence numbered by the first command-line argument, then prints its word,
 * syllabified and joined forms, picture name, bracketed letters and syllables with their counts,
 * and its character count. feltöltés must run first, since every later getter reads what it
 * loaded.
 */
using System;

namespace FenraNix
{
    //
    //  Példaprogram: a hívó program részét végzi, betölti és kiírja az N. mondatot
    //
    class Program
    {
        static void Main(string[] args)
        {
            egy_mondat mondat = new egy_mondat();
            // A missing argument throws IndexOutOfRangeException, and a non-numeric one throws
            // FormatException.
            mondat.feltöltés(int.Parse(args[0]));

            Console.WriteLine("Szó: " + mondat.a_szó());
            Console.WriteLine("Mondat szótagolva: " + mondat.a_mondat_szótagolva);
            Console.WriteLine("Mondat: " + mondat.a_mondat);
            Console.WriteLine("Kép: " + mondat.a_kép_neve);

            Console.Write("Betűk (" + mondat.mondat_betűinek_száma() + "):");
            for (int i = 0; i < mondat.mondat_betűinek_száma(); i++)
            {
                Console.Write(" [" + mondat.mondat_betűje(i) + "]");
            }
            Console.WriteLine();

            Console.Write("Szótagok (" + mondat.szótagokszáma() + "):");
            for (int i = 0; i < mondat.szótagokszáma(); i++)
            {
                Console.Write(" [" + mondat.szótag(i) + "]");
            }
            Console.WriteLine();

            Console.WriteLine("Karakterek száma: " + mondat.karakterekszáma());
        }
    }
}
