/*
 * Loads one numbered sentence for the program from a ".kps" text file beside the application,
 * together with the name of its ".wmf" picture. feltöltés fixes the folder, builds the file names
 * and reads the file. The hyphenated sentence is then split into Hungarian letter units, with
 * digraphs kept whole. The public members give three views of the same sentence: the letter units,
 * the syllables, and the raw characters.
 */
using System;
using System.IO;
using System.Collections;

namespace FenraNix
{
    //
    // Egy mondat osztály
    //      ez a legelső bemenete a programnak !!!
    //
    public class egy_mondat
    {
        string  pth;
        string  mondat_id;
        string  típus;
        string  egész_mondat;
        string  egész_szó;
        string  képnév;

        string[]  mondat_szótagok;
        string[]  szó_szótagok;

        /// <summary>
        /// Holds the letter units of the sentence in order: single characters, or whole digraphs
        /// such as "gy". Hyphens are left out and spaces are kept.
        /// </summary>
        ArrayList betűk = new ArrayList();

        //
        //  konstruktor
        //
        public egy_mondat()
        {
        }
        
        //  A lényeg !!! Minden ide vezet és innen fakad !!
        public void feltöltés(int cím)
        {
            // For example, cím 12 gives the file names pth + "12.kps" and pth + "12.wmf".
            mondat_id = cím.ToString();

            // This must run before the next two lines, because both of them build paths from pth.
            helymeghatározás();
            képnév = pth + mondat_id + ".wmf";
            beolvasás();
        }

        //
        //  A mondat betöltése a .kps-bõl 
        //
        private void beolvasás()
        {
            StreamReader rdr = File.OpenText(pth + mondat_id + ".kps");

            // The file is read line by line: first the type, then the hyphenated word, then the
            // hyphenated sentence.
            típus = rdr.ReadLine();
            egész_szó = rdr.ReadLine();
            egész_mondat = rdr.ReadLine();

            rdr.Close();

            szó_szótagok = egész_szó.Split('-');
            // Splitting on spaces as well as hyphens gives the syllables of every word of the
            // sentence in one array.
            mondat_szótagok = egész_mondat.Split('-', ' ');
            mondat_betűkre_bontása();
        }

        //
        //  A mondat betûkre bontása
        //
        private void mondat_betűkre_bontása()
        {
            //  Ez bizony az algoritmusnak köszönhetõen igen bonyi, lásd ugye a gy-t, stb...
            //
            string[]  Kételeműek = {     "dzs",
                                         "cs",
                                         "dz",
                                         "gy",
                                         "ly",
                                         "ny",
                                         "sz",
                                         "ty",
                                         "zs"};

            string  temp = this.egész_mondat;
            
            bool van = false;
            int i;
            while (true)
            {
                van = false;
                i = 0;
                while (true)
                {
                    // "dzs" comes first in the table so that it wins over "dz". The comparison is
                    // exact, so only lowercase digraphs are grouped.
                    if (temp.Length >= Kételeműek[i].Length
                        && temp.Substring(0, Kételeműek[i].Length) == Kételeműek[i])
                    {
                        betűk.Add(Kételeműek[i]);
                        // The matched digraph is consumed as a single letter unit. For example,
                        // "gyü-mölcs" yields gy, ü, m, ö, l, cs.
                        temp = temp.Substring(Kételeműek[i].Length, temp.Length - Kételeműek[i].Length);
                        van = true;
                        break;
                    }
                    i++;
                    if (i >= Kételeműek.Length)  break;
                }
                if (!van)
                {
                    // A hyphen only marks a syllable break and is not stored as a letter. It is
                    // still removed from temp on the next line.
                    if (temp.Substring(0, 1) != "-")
                    {
                        betűk.Add(temp.Substring(0, 1));
                    }
                    temp = temp.Substring(1, temp.Length - 1);
                }
                if (temp.Length <= 0) break;
            }
        }
        
        //
        //  A mondatfájlok helyének meghatározása
        //
        private void helymeghatározás()
        {
            pth = System.Windows.Forms.Application.StartupPath;

            // When the program starts from this one fixed build folder, the sentence files are
            // read from the fixed install folder instead.
            if (pth == @"C:\Documents and Settings\x\Dokumentumok\Visual Studio 2005\Projects\Dratetec Szóvadász\Dratetec Szóvadász\bin\Debug")
            {
                pth = @"C:\Program Files\dratetec\Dratetec Szóvadász";
            }
            
            // The trailing backslash lets callers append a file name directly.
            pth += @"\";
        }

        //
        //  Hány darab elemû a mondat
        //
        public int mondat_betűinek_száma()
        {
            return betűk.Count;
        }
        
        //
        //  Melyik karakter van megadott helyen
        //
        public string mondat_betűje(int index)
        {
            if (index < betűk.Count)
            {
                return (string)betűk[index];
            }
            else
            {
                // Any index at or beyond the count returns "@" as a marker instead of a letter.
                return "@";
            }
        }

        //
        //  A mondat átadása (összefûzése)
        //
        public string a_mondat
        {
            get
            {
                string val="";
                foreach (string betű in betűk)
                {
                    // The result is the sentence without hyphens, with digraphs joined back into
                    // it.
                    val += betű;
                }
                return val;
            }
        }

        //
        //  A mondat átadása
        //
        public string a_mondat_szótagolva
        {
            get
            {
                // Unlike a_mondat, this keeps the hyphens exactly as read from the file.
                return this.egész_mondat;
            }
        }
        
        //
        //  A kép neve
        //
        public string a_kép_neve
        {
            get
            {
                return this.képnév;
            }
        }

        //
        //  A mondat szótagjainak száma
        //
        public int szótagokszáma()
        {
            return this.mondat_szótagok.Length;
        }

        //
        //  szótag visszadása
        //
        public string szótag(int index)
        {
            if (index >= this.mondat_szótagok.Length)
            {
                // An index past the last syllable returns this run of "@" characters instead of a
                // syllable.
                return "@@@@@@@@@@@@@@@";
            }
            else
            {
                return this.mondat_szótagok[index];
            }
        }

        //
        //  a karakterek száma
        //
        public int karakterekszáma()
        {
            // Counts raw characters of the hyphenated sentence, including hyphens. Digraphs count
            // as two, unlike mondat_betűinek_száma.
            return this.egész_mondat.Length;
        }

        //
        //  melyik karakter
        //
        public string karakter(int index)
        {
            return this.egész_mondat.Substring(index, 1);
        }

        /// <summary>
        /// Returns the word line from the file with its hyphens still in it.
        /// </summary>
        public string a_szó()
        {
            return this.egész_szó;
        }
    }
}
