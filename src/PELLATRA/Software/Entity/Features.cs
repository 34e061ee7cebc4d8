/*
 * Marks the two-digit numbers of a drawn code in a 100-slot flag array and reports statistics over
 * the marked slots. Assigning Code sets the CD_NEW flags, which every property then scans. Left
 * and Right find the lowest and highest mark, and the parity, size and prime counts add up
 * CSingle's result for each marked number.
 */
namespace PELLATRA.Software.Entity
{
    public class Features
    {
        private string CodeString;
        private int[] CodeFlags;
        /// <summary>
        /// Every index scanned is below 100, so i % DivLength leaves it unchanged.
        /// </summary>
        private int DivLength = 100;

        public Features()
        {
            // The slots cover 00 to 99, which is every value a two-digit pair can parse to.
            CodeFlags = new int[100];
        }

        public string Code
        {
            get { return CodeString; }
            // "010518" flags 1, 5 and 18, and an odd trailing character is ignored. Nothing here
            // clears CodeFlags, so assigning Code again keeps the earlier marks. A non-digit pair
            // throws.
            set
            {
                int k = 0;
                CodeString = value;
                for (int i = 0; i < CodeString.Length / 2; i++)
                {
                    k = int.Parse(CodeString.Substring(i * 2, 2));
                    CodeFlags[k] = (int)CodeStyle.CD_NEW;
                }
            }
        }

        /// <summary>
        /// Scans upward for the first CD_NEW slot; with no mark it returns 0, the same value a
        /// marked 00 gives.
        /// </summary>
        public int Left
        {
            get
            {
                for (int i = 0; i < 100; i++)
                {
                    if (CodeFlags[i] == (int)CodeStyle.CD_NEW)
                    {
                        return i % DivLength;
                    }
                }
                return 0;
            }
        }

        /// <summary>
        /// Scans down from 99, so with a single mark Left and Right return the same number.
        /// </summary>
        public int Right
        {
            get
            {
                for (int i = 100 - 1; i >= 0; i--)
                {
                    if (CodeFlags[i] == (int)CodeStyle.CD_NEW)
                    {
                        return i % DivLength;
                    }
                }
                return 0;
            }
        }

        /// <summary>
        /// Each count loops over all 100 slots and sums CSingle's return value for marked numbers
        /// only, so the result depends on those helpers.
        /// </summary>
        public int Big
        {
            get
            {
                int count = 0;
                for (int i = 0; i < 100; i++)
                {
                    if (CodeFlags[i] == (int)CodeStyle.CD_NEW)
                    {
                        count += CSingle.isBig(i);
                    }
                }
                return count;
            }
        }

        public int Small
        {
            get
            {
                int count = 0;
                for (int i = 0; i < 100; i++)
                {
                    if (CodeFlags[i] == (int)CodeStyle.CD_NEW)
                    {
                        count += CSingle.isSmall(i);
                    }
                }
                return count;
            }
        }

        public int Odd
        {
            get
            {
                int count = 0;
                for (int i = 0; i < 100; i++)
                {
                    if (CodeFlags[i] == (int)CodeStyle.CD_NEW)
                    {
                        count += CSingle.isOdd(i);
                    }
                }
                return count;
            }
        }


        public int Even
        {
            get
            {
                int count = 0;
                for (int i = 0; i < 100; i++)
                {
                    if (CodeFlags[i] == (int)CodeStyle.CD_NEW)
                    {
                        count += CSingle.isEven(i);
                    }
                }
                return count;
            }
        }

        /// <summary>
        /// Because i % DivLength equals i here, Prime and Composite see the same numbers as Odd or
        /// Big.
        /// </summary>
        public int Prime
        {
            get
            {
                int count = 0;
                for (int i = 0; i < 100; i++)
                {
                    if (CodeFlags[i] == (int)CodeStyle.CD_NEW)
                    {
                        count += CSingle.isPrime(i % DivLength);
                    }
                }
                return count;
            }
        }

        public int Composite
        {
            get
            {
                int count = 0;
                for (int i = 0; i < 100; i++)
                {
                    if (CodeFlags[i] == (int)CodeStyle.CD_NEW)
                    {
                        count += CSingle.isCombine(i % DivLength);
                    }
                }
                return count;
            }
        } 
    }
}
