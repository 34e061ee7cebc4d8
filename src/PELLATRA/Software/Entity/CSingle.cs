/*
 * Tags an integer with 0/1 flags for a last digit of 5 to 9 or 0 to 4, even or odd, and prime or
 * composite, and gives its remainders by 3, 4, 5 or a chosen divisor. isCombine returns the
 * inverse of isPrime, and isPrime uses a fixed list up to 50 and a product sieve above that.
 */
using System;

namespace PELLATRA.Software.Entity
{
    static public class CSingle
    {
        /// <summary>
        /// Only the last decimal digit counts: 27 gives 1 and 24 gives 0, while a negative value
        /// gives 0 because its remainder is zero or below.
        /// </summary>
        static public Int32 isBig(Int32 v)
        {
            if ((v % 10) <= 4) return 0;
            return 1;
        }
        /// <summary>
        /// A negative value always gives 1, since its remainder is never 5 or more.
        /// </summary>
        static public Int32 isSmall(Int32 v)
        {
            if (v % 10 >= 5) return 0;
            return 1;
        }
        static public Int32 isEven(Int32 v)
        {
            if (v % 2 != 0) return 0;
            return 1;
        }
        static public Int32 isOdd(Int32 v)
        {
            if (v % 2 != 1) return 0;
            return 1;
        }
        static public Int32 isPrime(Int32 v)
        {
            // Values up to 50 are answered from the fixed list without building the sieve, and
            // zero or negatives give 0.
            if (v <= 50)
            {
                if (v == 1 || v == 2 || v == 3 || v == 5 || v == 7) return 1;
                if (v == 11 || v == 13 || v == 17 || v == 19 || v == 23) return 1;
                if (v == 29 || v == 31 || v == 37 || v == 41 || v == 43 || v == 47) return 1;
                return 0;
            }

            Int32 t = 0;
            Int32[] n = new Int32[1000];
            for (Int32 i = 0; i < 1000; i++)
            {
                n[i] = 0;
            }
            // Marks each product i*j with j ≥ i that stays below 1000, so only composites end at
            // 1: 51 = 3*17 is marked, while 53 is never reached.
            for (Int32 i = 2; i < 999; i++)
            {
                for (Int32 j = i; j < 1000; j++)
                {
                    t = i * j;
                    if (t < 1000)
                    {
                        n[t] = 1;
                    }
                }
            }
            // v must be below 1000, or indexing n throws IndexOutOfRangeException.
            return 1 - n[v];
        }
        static public Int32 isCombine(Int32 v)
        {
            if (isPrime(v) == 1)
            {
                return 0;
            }
            return 1;
        }

        static public Int32 Road(Int32 v)
        {
            return v % 3;
        }
        /// <summary>
        /// An n of zero throws DivideByZeroException, and the result takes the sign of v.
        /// </summary>
        static public Int32 Divided(Int32 v, Int32 n)
        {
            return (v % n);
        }
        static public Int32 DividedBy3(Int32 v)
        {
            return v % 3;
        }
        static public Int32 DividedBy4(Int32 v)
        {
            return v % 4;
        }
        static public Int32 DividedBy5(Int32 v)
        {
            return v % 5;
        }
    }
}
