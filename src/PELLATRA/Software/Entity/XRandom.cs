/*
 * Draws random values from one shared Random: digits, inclusive ranges, distinct lottery picks
 * returned as a sorted array or text, and digit arrays. It also computes binomial coefficients.
 * RandLotteryString builds on RandLottery, and both draw methods go through the Rand overloads.
 */
using System;

namespace PELLATRA.Software.Entity
{
    static public class XRandom
    {
        static private Random ra = new Random();

        static public Int32 Rand()
        {
            return ra.Next(0, 10);
        }
        static public Int32 Rand(Int32 a)
        {
            // Next excludes its upper bound, so this returns 1 to a inclusive.
            return ra.Next(1, a + 1);
        }
        static public Int32 Rand(Int32 a, Int32 b)
        {
            return ra.Next(a, b + 1);
        }
        static public Int32[] RandLottery(Int32 iNumber, Int32 iSelect)
        {
            // The smaller argument becomes the count and the larger the range, so (35, 5) and (5,
            // 35) both draw 5 numbers from 1 to 35.
            if (iSelect <= iNumber)
            {
                Int32 tmp = iNumber;
                iNumber = iSelect;
                iSelect = tmp;
            }
            // a flags drawn values by index, which caps the range at 99, and b holds at most 10
            // picks.
            Int32[] a = new Int32[100];
            Int32[] b = new Int32[10];
            Int32 tRand = 0;
            Int32 i = 0, j = 0;
            // Duplicates are redrawn until iNumber distinct values are flagged.
            while (i < iNumber)
            {
                tRand = Rand(iSelect);
                if (a[tRand] == 0)
                {
                    a[tRand] = 1;
                    i++;
                }
            }
            i = 0;
            // Scanning in index order leaves b ascending, with unused trailing slots at zero, e.g.
            // {4, 17, 30, 0, ...}.
            for (j = 0; j <= iSelect; j++)
            {
                if (a[j] == 1)
                {
                    b[i++] = j;
                }
            }
            return b;
        }
        static public String RandLotteryString(Int32 iNumber, Int32 iSelect)
        {
            Int32[] b = RandLottery(iNumber, iSelect);
            String temp = "";
            for (Int32 i = 0; i < b.Length; i++)
            {
                // Zeros can only be unused slots because draws start at 1, so {4, 17, 0} becomes
                // "04,17".
                if (b[i] > 0)
                {
                    temp += b[i].ToString("D2") + ",";
                }
            }
            // This drops the trailing comma; if nothing was drawn, temp is empty and Substring
            // throws ArgumentOutOfRangeException.
            return temp.Substring(0, temp.Length - 1);
        }
        static public Int32[] RandDigital(Int32 iNumber)
        {
            // Only the first iNumber slots get digits from 0 to 9 and the rest stay zero; an
            // iNumber above 10 throws IndexOutOfRangeException.
            Int32[] t = new Int32[10];
            Int32 i = 0;
            while (i < iNumber)
            {
                t[i++] = XRandom.Rand();
            }
            return t;
        }
        static public Int64 Complex(Int32 n, Int32 m)
        {
            // Gives C(n, m) only for 1 ≤ m ≤ n ≤ 50, otherwise 0, and the cap keeps every
            // intermediate product well within Int64.
            if (n < 1 || m < 1 || n > 50 || m > 50)
            {
                return 0;
            }
            if (n < m)
            {
                return 0;
            }
            if (n == m)
            {
                return 1;
            }
            Int64 iMax = 1;
            // After step i, iMax holds C(n - m + i, i), so each division is exact:
            // C(5, 2) = 4 / 1 * 5 / 2 = 10.
            for (Int32 i = 1; i <= m; i++)
            {
                iMax = iMax * (n - m + i) / i;
            }
            return iMax;
        }
    }
}
