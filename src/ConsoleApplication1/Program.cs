/*
 * Splits a total into two equal halves, breaks each half into a list of random chunks, and prints
 * both lists. Each pass caps the chunk at maxKazanc or the remainder, whichever is smaller, then
 * draws a size of at least minKazanc below that cap and subtracts it, so each list sums to its
 * half.
 */
using System;
using System.Collections.Generic;

namespace ConsoleApplication1
{
    class Program
    {
        static void Main(string[] args)
        {
            
            int sayimiz = 100;
            int minKazanc = 5;
            int maxKazanc = 20;

            // Integer division means an odd total loses one unit, e.g. 101 gives two halves of 50.
            int kalan1 = (sayimiz / 2);
            int kalan2 = (sayimiz / 2);

            List<int> parcalar1 = new List<int>();
            List<int> parcalar2 = new List<int>();

            while (true)
            {
                // A new Random is made on every pass, seeded from a fresh Guid's hash rather than
                // from the clock.
                Random rnd = new Random(Guid.NewGuid().GetHashCode());

                int secilenArtis1 = maxKazanc;
                if (secilenArtis1 > kalan1)
                {
                    secilenArtis1 = kalan1;
                }

                int randomsayi1 = 0;
                // Once at most minKazanc is left, the whole remainder becomes the final chunk.
                if (secilenArtis1 <= minKazanc)
                {
                    randomsayi1 = secilenArtis1;
                }
                else
                {
                    // Next excludes its upper bound, so with 50 left this yields 5 to 19 and never
                    // the cap; with 7 left it yields 5 or 6, leaving 2 or 1 for a smaller final
                    // chunk.
                    randomsayi1 = rnd.Next(minKazanc, secilenArtis1);
                }

                parcalar1.Add(randomsayi1);
                kalan1 = kalan1 - randomsayi1;

                // A chunk never exceeds the remainder, so the loop ends with kalan1 at exactly
                // zero.
                if (kalan1 <= 0)
                {
                    break;
                }
            }
            // Same split for the second half, into parcalar2.
            while (true)
            {
                Random rnd = new Random(Guid.NewGuid().GetHashCode());


                int secilenArtis2 = maxKazanc;
                if (secilenArtis2 > kalan2)
                {
                    secilenArtis2 = kalan2;
                }

                int randomsayi2 = 0;
                if (secilenArtis2 <= minKazanc)
                {
                    randomsayi2 = secilenArtis2;
                }
                else
                {
                    randomsayi2 = rnd.Next(minKazanc, secilenArtis2);
                }

                parcalar2.Add(randomsayi2);
                kalan2 = kalan2 - randomsayi2;

                if (kalan2 <= 0)
                {
                    break;
                }
            }
            Console.WriteLine(string.Join(" ", parcalar1));
            Console.WriteLine(string.Join(" ", parcalar2));
        }
    }
}
