/*
 * Builds the help text for one statistic, chosen by its Chinese name. The text is a bulleted title
 * line followed by definition lines, some with a worked example on the numbers 01,04,07,18,26,32.
 * Memo keeps no state and returns a single string.
 */
using System.Text;

namespace EVNONOR
{
    public static class XHelp
    {
        /// <summary>
        /// Each check is a separate, exact and case-sensitive equality, so an unknown name returns
        /// the title line alone. Because the names differ, at most one block is added.
        /// </summary>
        public static string Memo(string Command)
        {
            StringBuilder xcontent = new StringBuilder();
            // AppendLine ends every line with Environment.NewLine, so the result always ends with
            // a line break.
            xcontent.AppendLine("●" + Command);
            if (Command == "号码和值")
            {
                xcontent.AppendLine("各位置号码作为整数的和值。");
                xcontent.AppendLine("比如双色球号码01,04,07,18,26,32的和值是88：");
                xcontent.AppendLine("88=01+04+07+18+26+32");
                xcontent.AppendLine("和值符合准正态分布，一般都在一个范围之内。依据和值的奇偶、大小、质合等参数可以更加准确预测和值，进而减少投注注数。");
            }
            if (Command == "号码尾和")
            {
                xcontent.AppendLine("各位置号码除以10之后的数字为尾数。尾和就是各号码尾数之和。");
                xcontent.AppendLine("比如双色球号码01,04,07,18,26,32的尾和是28：");
                xcontent.AppendLine("28=01+04+07+08+06+02");
                xcontent.AppendLine("尾和符合准正态分布，一般都在一个范围之内。依据尾和的奇偶、大小、质合等参数可以更加准确预测尾和，进而减少投注注数。");
            }
            if (Command == "奇偶比")
            {
                xcontent.AppendLine("奇数：也称单数，比如01,03,05...就是奇数；反之为偶数，也称双数。");
                xcontent.AppendLine("奇偶比值就是彩票号码中奇数个数与偶数个数的比值。");
            }

            if (Command == "大小比")
            {
                // The rule calls a number big when its remainder modulo 10 is 5 to 9, so 16 is big
                // and 32 is small.
                xcontent.AppendLine("大数：被10整除后余数大于4的号码为大数。比如05,16...就是大数；反之为小数。");
                xcontent.AppendLine("大小比值就是彩票号码中大数个数与小数个数的比值。");
            }

            if (Command == "质合比")
            {
                xcontent.AppendLine("质数：只能被1和自己整除的数。比如01,02,03,05,07,11...就是质数；反之为合数。");
                xcontent.AppendLine("质合比值就是彩票号码中质数个数与合数个数的比值。");
            }

            if (Command == "AC值")
            {
                xcontent.AppendLine("AC值，它在一定程度上反映了号码的离散性。AC值表统计了指定分析范围内每期开奖号码的AC值及每种AC值出现的期数。 ");
                // The text only states the AC formula; nothing in this method computes it.
                xcontent.AppendLine("计算方法：AC值最小值为0， AC最大值=R×(R－1)/2－(R-1) (R：基本号码个数)AC值= AC最大值－D （D：一组基本号码中所有两个号码大数减小数所得相同差值的个数）");
                xcontent.AppendLine("作用： AC值在一定程度上反映了号码的离散性。");
                xcontent.AppendLine("AC值统计了指定分析范围内每期开奖号码的AC值及每种AC值出现的次数。 ");
                xcontent.AppendLine("可以根据AC值统计图分析预测下期开奖号码的AC值。");
            }
            if (Command == "号码间距")
            {
                xcontent.AppendLine("所有前后两个号码之间最大的差值。");
            }
            if (Command == "跨度")
            {
                xcontent.AppendLine("最大号码与最小号码之差。");
            }
            if (Command == "相似系数")
            {
                xcontent.AppendLine("号码与上期开奖号码的相似程度之对等计算数值。");
            }
            if (Command == "交叉系数")
            {
                xcontent.AppendLine("号码与上期开奖号码的相似程度之交叉计算数值。");
            }
            if (Command == "奇偶形态")
            {
                xcontent.AppendLine("每个位置号码的奇偶分布情况。");
                // Each character follows one position: 01 odd, 04 even, 07 odd, then 18, 26 and 32
                // even.
                xcontent.AppendLine("比如双色球号码01,04,07,18,26,32的奇偶形态：奇偶奇偶偶偶");
            }
            if (Command == "大小形态")
            {
                xcontent.AppendLine("每个位置号码的大小分布情况。");
                // The pattern uses the remainder rule given for 大小比: 07, 18 and 26 end in 5 to 9,
                // while 01, 04 and 32 do not.
                xcontent.AppendLine("比如双色球号码01,04,07,18,26,32的大小形态：小小大大大小");
            }
            if (Command == "质合形态")
            {
                xcontent.AppendLine("每个位置号码的质合分布情况。");
                xcontent.AppendLine("比如双色球号码01,04,07,18,26,32的质合形态：质合质合合合");
            }
            return xcontent.ToString();
        }
    }
}
