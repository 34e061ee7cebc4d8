/*
 * Holds one bet code in three linked forms and computes counts and digit statistics over it.
 * Setting Code fills CodeSystem, a comma list with one entry per position, and CodeNormal, a
 * compact string that puts multi-character positions in parentheses. CodeMirror, CodeValid,
 * CodeMoney and Code2Array read CodeSystem. The flag arrays and the digit statistics read the raw
 * Code, whose characters must then be single digits or flag letters.
 */
using System;
using System.Text;

namespace EVNONOR
{
    public class XLottery
    {
        private string _Code = "";
        private string _CodeSystem = "";
        private string _CodeNormal = "";
        public readonly int MaxLength = 14;


        public string Code
        {
            get { return _Code; }
            // A '(' marks the compact form and a ',' marks the comma form. Any other string counts
            // one position per character, so "310" becomes "3,1,0," and then "310*", because the
            // trailing comma leaves an empty entry.
            set {
                _Code = value;
                if (_Code.Contains("("))
                {
                    _CodeSystem = this.CodeConverse(_Code);
                    _CodeNormal = _Code;
                }
                else if (_Code.Contains(","))
                {
                    _CodeSystem = _Code;
                    _CodeNormal = this.CodeReverse(_Code);
                }
                else
                {
                    _CodeSystem = this.CodeConverse(_Code);
                    _CodeNormal = this.CodeReverse(_CodeSystem);
                }               
            }
        }

        public string CodeSystem { get { return _CodeSystem; } }

        public string CodeNormal { get { return _CodeNormal; } }


        private string CodeConverse(string vcode)
        {
            // Wrapping each group in '/' isolates it for the split, so "3(10)1" splits into "3",
            // "(10)" and "1" and becomes "3,10,1,".
            vcode = vcode.Replace("(", "/(").Replace(")", ")/");
            string[] array = vcode.Split('/');
            StringBuilder sb = new StringBuilder();
            int num = 0;
            for (int k = 0; k < array.Length; k++)
            {
                if (array[k].StartsWith("("))
                {
                    sb.Append(array[k].Replace("(", "").Replace(")", ""));

                    // Commas follow only the first 13 positions; a 14th position ends the string,
                    // and any later positions run on with no separator.
                    if (num < MaxLength - 1)
                    {
                        sb.Append(",");
                    }
                    num++;
                }
                else
                {
                    for (int i = 0; i < array[k].Length; i++)
                    {
                        sb.Append(array[k].Substring(i, 1));

                        if (num < MaxLength - 1)
                        {
                            sb.Append(",");
                        }
                        num++;
                    }
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// One-character entries stay bare, longer ones are parenthesised and empty ones become
        /// '*', so "3,10,,1" gives "3(10)*1".
        /// </summary>
        private string CodeReverse(string code)
        {
            StringBuilder sb = new StringBuilder();
            string[] array1 = code.Split(',');
            foreach (string item in array1)
            {
                if (item.Length == 0)
                {
                    sb.Append("*");
                }
                if (item.Length == 1)
                {
                    sb.Append(item);
                }
                if (item.Length > 1)
                {
                    sb.Append("(" + item + ")");
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Assigns code to Code first, which replaces this object's state. Each 'Y' in group keeps
        /// that position and any other character writes '*', so code "310" with group "YNY" gives
        /// "3,*,0,". An entry is read only at a 'Y', and that needs CodeSystem to have at least
        /// that many entries.
        /// </summary>
        public string CodeMirror(string code, string group)
        {
            this.Code = code;
            string[] array1 = CodeSystem.Split(',');
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < group.Length; i++)
            {
                if (group.Substring(i, 1) == "Y")
                {
                    if (array1[i].Length > 1)
                    {
                        sb.Append("(" + array1[i] + ")");
                    }
                    else
                    {
                        sb.Append(array1[i]);
                    }
                }
                else
                {
                    sb.Append("*");
                }
                if (i < MaxLength - 1) sb.Append(",");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Counts the entries that are not "*"; an empty entry left by a trailing comma is counted.
        /// </summary>
        public int CodeValid()
        {
            string[] array = this.CodeSystem.Split(',');
            int num = 0;
            for (int i = 0; i < array.Length; i++)
            {
                if (array[i] != "*")
                {
                    num++;
                }
            }
            return num;
        }

        /// <summary>
        /// Multiplies the entry lengths and returns twice the product: "3,10,1" gives 1×2×1 = 2,
        /// returned as 4. An empty entry makes the result 0.
        /// </summary>
        public int CodeMoney()
        {
            string[] array = this.CodeSystem.Split(',');
            int num = 1;
            for (int i = 0; i < array.Length; i++)
            {
                num *= array[i].Length;
            }
            return num + num;
        }

        /// <summary>
        /// Row i is position i. Digit d sets column d, so only 0 to 3 fit, and '*' sets column 2.
        /// More than 14 entries, or any other character, throws.
        /// </summary>
        public int[,] Code2Array()
        {
            int[,] result = new int[this.MaxLength, 4];
            string[] array = this.CodeSystem.Split(',');
            for (int i = 0; i < array.Length; i++)
            {
                for (int j = 0; j < array[i].Length; j++)
                {
                    if (array[i].Substring(j, 1) == "*")
                    {
                        result[i, 2] = 1;
                    }
                    else
                    {
                        result[i, int.Parse(array[i].Substring(j, 1))] = 1;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Reads the raw Code: slot i is 1 when character i is 'Y' in either case. A Code longer
        /// than 14 characters throws.
        /// </summary>
        public int[] Flag1Array()
        {
            int[] result = new int[this.MaxLength];
            for (int i = 0; i < this.Code.Length; i++)
            {
                if (this.Code.Substring(i, 1).ToUpper() == "Y")
                {
                    result[i] = 1;
                }
            }

            return result;
        }

        /// <summary>
        /// Reads Code in triples: character i sets row i/3, column i%3, so "NYNYNN" marks [0,1] and
        /// [1,0]. Up to 42 characters fit.
        /// </summary>
        public int[,] Flag3Array()
        {
            int[,] result = new int[this.MaxLength, 3];

            for (int i = 0; i < this.Code.Length; i++)
            {
                if (this.Code.Substring(i, 1).ToUpper() == "Y")
                {
                    result[(i - i % 3) / 3, i % 3] = 1;
                }
            }
            return result;
        }

        /// <summary>
        /// Counts overlapping matches of value in _Code at start positions 0 to 14 minus its
        /// length, skipping any start that would run past the end. "3331" with "33" gives 2, and
        /// CountOf and MatchOf both return this count.
        /// </summary>
        private int Single(string value)
        {
            int length = value.Length;
            int count = 0;

            for (int i = 0; i < MaxLength - length + 1; i++)
            {
                if (((i + length) <= this._Code.Length) && this._Code.Substring(i, length) == value)
                {
                    count++;
                }
            }
            return count;
        }

        public int CountOf(string value)
        {
            return Single(value);
        }

        public int MatchOf(string value)
        {
            return Single(value);
        }

        /// <summary>
        /// _Code must begin with at least 14 digit characters, or Substring or int.Parse throws.
        /// </summary>
        public int Sum()
        {
            int sum = 0;
            for (int i = 0; i < this.MaxLength; i++)
            {
                sum += int.Parse(this._Code.Substring(i, 1));
            }
            return sum;
        }

        /// <summary>
        /// Adds the absolute steps between neighbours across 14 digits; "3101..." begins 2 + 1 + 1.
        /// </summary>
        public int OffsetSum()
        {
            int sum = 0;
            int v1 = 0;
            int v2 = 0;
            for (int i = 0; i < this.MaxLength - 1; i++)
            {
                v1 = int.Parse(this._Code.Substring(i, 1));
                v2 = int.Parse(this._Code.Substring(i + 1, 1));

                sum += Math.Abs(v2 - v1);
            }
            return sum;
        }

        /// <summary>
        /// Breaks and ContinueOf() split the 13 neighbour pairs between them, so their results
        /// always add up to 13.
        /// </summary>
        public int Breaks()
        {
            int count = 0;
            for (int i = 0; i < this.MaxLength - 1; i++)
            {
                if (this._Code.Substring(i, 1) != this._Code.Substring(i + 1, 1))
                {
                    count++;
                }
            }
            return count;
        }

        public int ContinueOf()
        {
            int count = 0;
            for (int i = 0; i < this.MaxLength - 1; i++)
            {
                if (this._Code.Substring(i, 1) == this._Code.Substring(i + 1, 1))
                {
                    count++;
                }
            }
            return count;
        }

        /// <summary>
        /// Gives the longest run of value in the first 14 characters, but never less than 1, even
        /// when value is absent. "3331..." with "3" gives 3.
        /// </summary>
        public int ContinueOf(string value)
        {
            string v1 = "";
            string v2 = "";
            int maxcount = 1;
            int count = 1;

            for (int i = 0; i < this.MaxLength - 1; i++)
            {
                v1 = this._Code.Substring(i, 1);
                v2 = this._Code.Substring(i + 1, 1);
                if (v1 == value && v2 == value)
                {
                    count++;
                    if (count > maxcount)
                    {
                        maxcount = count;
                    }
                }
                else
                {
                    count = 1;
                }
            }
            return maxcount;
        }

        /// <summary>
        /// Counts runs the same way as the method above, except that either a or b continues a run,
        /// so "3113..." with "1" and "3" gives at least 4.
        /// </summary>
        public int ContinueOf(string a, string b)
        {
            string v1 = "";
            string v2 = "";
            int maxcount = 1;
            int count = 1;

            for (int i = 0; i < this.MaxLength - 1; i++)
            {
                v1 = this._Code.Substring(i, 1);
                v2 = this._Code.Substring(i + 1, 1);
                if ((v1 == a || v1 == b) && (v2 == a || v2 == b))
                {
                    count++;
                    if (count > maxcount)
                    {
                        maxcount = count;
                    }
                }
                else
                {
                    count = 1;
                }
            }
            return maxcount;
        }

        /// <summary>
        /// Weights each of the first 13 digits by its 1-based position; "31..." begins 3×1 + 1×2.
        /// </summary>
        public int PositionSum()
        {
            int sum = 0;
            for (int i = 0; i < this.MaxLength - 1; i++)
            {
                sum += int.Parse(this._Code.Substring(i, 1)) * (i + 1);
            }
            return sum;
        }

        /// <summary>
        /// pre starts at 0 and moves to each index that holds v. Every other index scores i − pre +
        /// 1, and the largest score over indexes 0 to 12 is returned. For "1303..." with "3" the
        /// scores run 1, then 2.
        /// </summary>
        public int MaxOffset(string v)
        {
            int pre = 0;
            int cur = 0;
            int max = 0;
            for (int i = 0; i < this.MaxLength - 1; i++)
            {
                if (this._Code.Substring(i, 1) == v)
                {
                    pre = i;
                }
                else
                {
                    cur = i - pre + 1;
                    if (cur > max)
                    {
                        max = cur;
                    }
                }
            }
            return max;
        }
      

    }
}
