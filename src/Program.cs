/*
 * Reads one integer per line from a text file and echoes them, then asks for a choice: 1 prints
 * their sum, 2 reports whether a typed number occurs, anything else prints an error.
 */
using System;
using System.IO;

namespace órai8
{
    class Program
    {
        static void Main(string[] args)
        {
            //Tömbök

            //Egyes elemek összeadása

            string[] StrBe = File.ReadAllLines(@"C:\Users\Felhasznalo\Desktop\modulzaro.txt");
            int[] bemenet = new int[StrBe.Length];
            for (int i = 0; i < bemenet.Length; i++)
            {
                // int.Parse throws on a blank or non-numeric line, so each line must hold exactly
                // one integer.
                bemenet[i] = int.Parse(StrBe[i]);
                Console.WriteLine(bemenet[i]);
            }
            Console.WriteLine("Milyen műveletet szeretne elvégezni? 1.összeg 2.tartalmazza-e. Üsse le a megfelelő számot!");
            int muvelet = int.Parse(Console.ReadLine());
            if (muvelet == 1)
            {
                
                long ossz = 0;
                for (int i = 0; i < bemenet.Length; i++)
                {
                    ossz += bemenet[i];
                }
                Console.WriteLine(ossz);
            }

            else if (muvelet == 2)
            {
                Console.WriteLine("Adja meg a számot: ");
                int szam = int.Parse(Console.ReadLine());
                int i = 0;
                // The bounds test comes first, so bemenet[i] is never read past the end.
                while (i < bemenet.Length && bemenet[i] != szam)
                {
                    i++;
                }

                // i reaches the length only when nothing matched; an empty file also ends here as
                // not found.
                if (i < bemenet.Length)
                {
                    Console.WriteLine("Tartalmazza"); 
                }

                else
                {
                    Console.WriteLine("Nem tartalmazza"); 
                }
            }

            else
            {
                Console.WriteLine("téves kód");
            }
            // Waits for Enter so the console stays open.
            Console.ReadLine();
            
        }
    }
}
