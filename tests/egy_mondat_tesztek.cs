/*
 * Each test writes a sentence file named by its number into the startup folder, loads it with
 * feltöltés and deletes it, so the getters are checked on data already held in memory. The
 * sentence is built from Hungarian multi-letter consonants to check that they stay whole.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace FenraNix
{
    //
    //  Az egy_mondat osztály tesztjei: a mondatfájlt a program mappájába írják, ahonnan az osztály olvas
    //
    public class egy_mondat_tesztek
    {
        const int cím = 9001;
        const string mondat = "dzs-cs dz gy-ly ny sz-ty zs";

        static egy_mondat betöltés()
        {
            string fájl = Path.Combine(Application.StartupPath, cím + ".kps");
            // The lines are the word class, the syllabified word and the syllabified sentence, and
            // only the last two are checked.
            File.WriteAllLines(fájl, new string[] { "főnév", "gyü-mölcs", mondat });
            try
            {
                egy_mondat m = new egy_mondat();
                m.feltöltés(cím);
                return m;
            }
            finally
            {
                File.Delete(fájl);
            }
        }

        [Fact]
        public void Betöltés()
        {
            egy_mondat m = betöltés();
            Assert.Equal("gyü-mölcs", m.a_szó());
            Assert.Equal(mondat, m.a_mondat_szótagolva);
            // The file is already deleted here, so a new load must throw.
            Assert.Throws<FileNotFoundException>(() => new egy_mondat().feltöltés(cím));
        }

        [Fact]
        public void Kép_neve()
        {
            Assert.Equal(Application.StartupPath + @"\" + cím + ".wmf", betöltés().a_kép_neve);
        }

        [Fact]
        public void Betűk()
        {
            egy_mondat m = betöltés();
            // Digraphs and trigraphs stay whole, hyphens are dropped and spaces are kept.
            string[] várt = { "dzs", "cs", " ", "dz", " ", "gy", "ly", " ", "ny", " ", "sz", "ty", " ", "zs" };
            Assert.Equal(várt.Length, m.mondat_betűinek_száma());
            for (int i = 0; i < várt.Length; i++)
            {
                Assert.Equal(várt[i], m.mondat_betűje(i));
            }
            // One index past the end gives "@" instead of an exception.
            Assert.Equal("@", m.mondat_betűje(várt.Length));
        }

        [Fact]
        public void Összefűzött_mondat()
        {
            Assert.Equal("dzscs dz gyly ny szty zs", betöltés().a_mondat);
        }

        [Fact]
        public void Szótagok()
        {
            egy_mondat m = betöltés();
            // Syllables are the pieces between hyphens and spaces, so six words give nine.
            string[] várt = { "dzs", "cs", "dz", "gy", "ly", "ny", "sz", "ty", "zs" };
            Assert.Equal(várt.Length, m.szótagokszáma());
            for (int i = 0; i < várt.Length; i++)
            {
                Assert.Equal(várt[i], m.szótag(i));
            }
            Assert.Equal("@@@@@@@@@@@@@@@", m.szótag(várt.Length));
        }

        [Fact]
        public void Karakterek()
        {
            egy_mondat m = betöltés();
            Assert.Equal(mondat.Length, m.karakterekszáma());
            // The index counts characters of the raw string: 3 is the hyphen in "dzs-cs" and 6 is
            // the first space.
            Assert.Equal("-", m.karakter(3));
            Assert.Equal(" ", m.karakter(6));
        }
    }
}
