/*
 * Expands a comma list of two-character items into every combination of a given size.
 * RecureCombine writes numbered placeholders into _CodeList, and Execute then swaps each
 * placeholder for its item.
 */
using System.Text;

namespace EVNONOR
{
    public class XCompress : XLottery
    {
        private int[] _CodeBuffer;
        private StringBuilder _CodeList;

        public XCompress()
        {
            _CodeBuffer = new int[100];
            _CodeList = new StringBuilder();
        }
        /// <summary>
        /// _CodeBuffer[0] holds the combination size, and positions k down to 1 take descending
        /// values, so each group is written in ascending order. For 3 items taken 2 the list is
        /// X02,X03,|X01,X03,|X01,X02,|.
        /// </summary>
        private void RecureCombine(int m, int k)
        {
            for (int i = m; i >= k; i--)
            {
                this._CodeBuffer[k] = i;
                if (k > 1)
                {
                    this.RecureCombine(i - 1, k - 1);
                    continue;
                }
                for (int j = 1; j <= this._CodeBuffer[0]; j++)
                {
                    this._CodeList.Append("X" + string.Format("{0:D2}", this._CodeBuffer[j]) + ",");
                }
                this._CodeList.Append("|");
            }
        }

        public string Execute(int codelength, string code)
        {
            string[] resultarray = code.Split('|');
            int items = resultarray[0].Split(',').Length;

            this._CodeList.Length = 0;
            this._CodeBuffer[0] = codelength;
            this.RecureCombine(items, codelength);
            string result = this._CodeList.ToString();
            for (int i = 0; i < items; i++)
            {
                // Item i is read at offset i*3, so the items must be two characters each and
                // comma-separated, as in "05,12,".
                result = result.Replace("X" + string.Format("{0:D2}", i + 1), resultarray[0].Substring(i * 3, 2));
            }
            return result;
        }
    }
}
