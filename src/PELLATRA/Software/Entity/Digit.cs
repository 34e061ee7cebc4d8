/*
 * Splits a number string into three single digits and classifies them. Setting Source fills the
 * three fields, and every other method reads those fields. Results come back as 0/1 flags, counts,
 * sums or codes. The pattern checks try all six orderings of the digits against fixed
 * space-separated code lists, so digit order does not matter there.
 */
using System;

namespace PELLATRA.Software.Entity
{
    public class Digit 
    {
        /// <summary>
        /// Digits in the order parsed from Source, hundreds place first; only the Source setter and
        /// Regular write them, and they stay 0 until Source is set.
        /// </summary>
        private int v1;
        private int v2;
        private int v3;

        public Digit() { }

        public int X { get { return v1; } }
        public int Y { get { return v2; } }
        public int Z { get { return v3; } }
        public string Source
        {
            set
            {
                // PadLeft fills short input with leading zeros, so "7" becomes "007" and gives
                // X=0, Y=0, Z=7; input still longer than three characters fails the length check
                // and leaves all three digits unchanged.
                string s = value.ToString();
                s = Common.PureNumber(s);
                string sss = (s ?? "").PadLeft(3, '0');
                if (sss.Length == 3)
                {
                    v1 = int.Parse(sss.Substring(0, 1));
                    v2 = int.Parse(sss.Substring(1, 1));
                    v3 = int.Parse(sss.Substring(2, 1));
                }    
            }
        }
        /// <summary>
        /// Every entry is exactly three digits with single spaces between, so a three-character
        /// IndexOf match can only land on a whole entry.
        /// </summary>
        public string SpecialCodes()
        {
            string s = "001 007 114 130 131 133 136 137 138 139 159 163 263 365 737 747 757 767 863 911";
            return s;
        }
        public string BestCodes()
        {
            string s = "";
            s += "015 016 017 018 019 045 056 067 078 126 129 156 167 189 236 238 239 256 ";
            s += "267 289 346 347 348 349 356 367 378 389 459 467 025 027 029 035 037 038 ";
            s += "047 057 058 059 079 136 138 146 149 168 169 249 259 269 279 358 368 479";
            return s;
        }

        /// <summary>
        /// Three compare-and-swap steps sort the digits into ascending order in place, e.g. 9,2,5
        /// becomes 2,5,9; the first two steps put the minimum in a.
        /// </summary>
        private void Regular()
        {
            int a = v1;
            int b = v2;
            int c = v3;
            int t;
            if (a > b)
            {
                t = b;
                b = a;
                a = t;
            }
            if (a > c)
            {
                t = c;
                c = a;
                a = t;
            }
            if (b > c)
            {
                t = c;
                c = b;
                b = t;
            }
            v1 = a;
            v2 = b;
            v3 = c;
        }

        public int Sum()
        {
            return v1 + v2 + v3;
        }

        /// <summary>
        /// SumPre adds the first two digits in stored order and SumBak adds the last two, so both
        /// depend on how Source was written.
        /// </summary>
        public int SumPre()
        {
            return v1 + v2;
        }

        public int SumBak()
        {
            return v2 + v3;
        }

        /// <summary>
        /// Returns 1 as soon as any of the six orderings from RollSix appears in the list, so 310
        /// matches the entry 130.
        /// </summary>
        public int isSpecial()
        {
            string s = SpecialCodes();
            for (int i = 0; i < 6; i++)
            {
                string six = RollSix(i);
                if (s.IndexOf(six) >= 0)
                {
                    return 1;
                }
            }
            return 0;
        }

        public int isBest()
        {
            string s = BestCodes();
            for (int i = 0; i < 6; i++)
            {
                string six = RollSix(i);
                if (s.IndexOf(six) >= 0)
                {
                    return 1;
                }
            }

            return 0;
        }

        /// <summary>
        /// Each count adds the CSingle result for the three digits in turn.
        /// </summary>
        public int CountOfBig()
        {
            return CSingle.isBig(v1) + CSingle.isBig(v2) + CSingle.isBig(v3);
        }
        public int CountOfSmall()
        {
            return CSingle.isSmall(v1) + CSingle.isSmall(v2) + CSingle.isSmall(v3);
        }
        public int CountOfEven()
        {
            return CSingle.isEven(v1) + CSingle.isEven(v2) + CSingle.isEven(v3);
        }
        public int CountOfOdd()
        {
            return CSingle.isOdd(v1) + CSingle.isOdd(v2) + CSingle.isOdd(v3);
        }
        public int CountOfPrime()
        {
            return CSingle.isPrime(v1) + CSingle.isPrime(v2) + CSingle.isPrime(v3);
        }
        public int CountOfCombine()
        {
            return CSingle.isCombine(v1) + CSingle.isCombine(v2) + CSingle.isCombine(v3);
        }
        /// <summary>
        /// Indexes 0 to 5 give the six permutations of the digits; any other index falls back to
        /// the stored order.
        /// </summary>
        private string RollSix(int idx)
        {
            if (idx == 0)
            {
                return string.Format("{0:D}{1:D}{2:D}", v1, v2, v3);
            }
            if (idx == 1)
            {
                return string.Format("{0:D}{1:D}{2:D}", v1, v3, v2);
            }
            if (idx == 2)
            {
                return string.Format("{0:D}{1:D}{2:D}", v2, v1, v3);
            }
            if (idx == 3)
            {
                return string.Format("{0:D}{1:D}{2:D}", v2, v3, v1);
            }
            if (idx == 4)
            {
                return string.Format("{0:D}{1:D}{2:D}", v3, v1, v2);
            }
            if (idx == 5)
            {
                return string.Format("{0:D}{1:D}{2:D}", v3, v2, v1);
            }
            return string.Format("{0:D}{1:D}{2:D}", v1, v2, v3);
        }
        /// <summary>
        /// Counts the digits by remainder mod 3 and returns the one remainder that is absent when
        /// the other two both occur. For 1,4,2 the counts are [0,2,1], so it returns 0. It returns
        /// -1 when all three remainders occur or only one does.
        /// </summary>
        public int RoadBreak()
        {
            int[] a = new int[3];
            a[0] = 0;
            a[1] = 0;
            a[2] = 0;
            a[v1 % 3] += 1;
            a[v2 % 3] += 1;
            a[v3 % 3] += 1;
            if (a[0] == 0 && a[1] != 0 && a[2] != 0) return 0;
            if (a[1] == 0 && a[0] != 0 && a[2] != 0) return 1;
            if (a[2] == 0 && a[0] != 0 && a[1] != 0) return 2;
            return -1;
        }

        /// <summary>
        /// Returns 3 plus the shared remainder when all three digits are equal mod 3, e.g. 3,6,9
        /// gives 3 and 2,5,8 gives 5; otherwise -1.
        /// </summary>
        public int RoadCover()
        {
            int[] a = new int[3];
            a[0] = 0;
            a[1] = 0;
            a[2] = 0;
            a[v1 % 3] += 1;
            a[v2 % 3] += 1;
            a[v3 % 3] += 1;
            if (a[0] == 3) return 3;
            if (a[1] == 3) return 4;
            if (a[2] == 3) return 5;
            return -1;
        }

        public int isBZ()
        {
            if (v1 == v2 && v2 == v3) return 1;
            return 0;
        }

        public int isZ6()
        {
            if (v1 != v2 && v2 != v3 && v1 != v3) return 1;
            return 0;
        }
        /// <summary>
        /// Exactly two equal digits in any position; all-equal digits fail every check because each
        /// one requires the third digit to differ.
        /// </summary>
        public int isZ3()
        {
            if (v1 == v2 && v3 != v1) return 1;
            if (v2 == v3 && v1 != v2) return 1;
            if (v3 == v1 && v2 != v3) return 1;
            return 0;
        }

        /// <summary>
        /// All-equal digits are checked first, so a triple never falls through to the
        /// exactly-two-equal label.
        /// </summary>
        public string GroupName()
        {
            if (this.isBZ() == 1) return "豹子";
            if (this.isZ3() == 1) return "组三";
            return "组六";
        }

        /// <summary>
        /// Three distinct digits whose range is 2 must be consecutive, such as 4,6,5.
        /// </summary>
        public int isTrack()
        {
            if (this.isZ6() == 1)
            {
                if (Math.Max(Math.Max(v1, v2), v3) - Math.Min(Math.Min(v1, v2), v3) == 2)
                {
                    return 1;
                }
            }
            return 0;
        }
        public int isTop()
        {
            if (this.isZ3() == 1)
            {
                // With exactly two digits equal, these cyclic pair checks hold when the lone digit
                // is one above or below the repeated one. For example, 5,5,6 gives 1 and 5,5,7
                // gives 0.
                if (v1 == v2 + 1 || v2 == v3 + 1 || v3 == v1 + 1) return 1;
                if (v1 == v2 - 1 || v2 == v3 - 1 || v3 == v1 - 1) return 1;
            }
            return 0;
        }


        /// <summary>
        /// The largest pairwise difference equals the maximum minus the minimum, e.g. 2,9,4 gives
        /// 7.
        /// </summary>
        public int Offset()
        {
            return Math.Max(Math.Max(Math.Abs(v2 - v1), Math.Abs(v3 - v2)), Math.Abs(v3 - v1));
        }

    }
}
