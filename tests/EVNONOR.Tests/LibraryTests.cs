/*
 * Calls the model library directly, with no form. It covers Analyst statistics and summaries for a
 * draw and its likeness to the draw pushed before it, theory figures, digit games, Games and
 * GameInfo, Digit, XLottery, XCompress, Common, XRandom, Features and CSingle. Draw builds an
 * Analyst for the first domain of a game and sets its code. For game 1177 the code is read as
 * two-digit numbers, and for game 1179 as one digit per position.
 */
using System.Linq;
using PELLATRA.Software.Entity;
using Xunit;

namespace EVNONOR.Tests
{
    /// <summary>The model library's jobs for its callers, and XLottery/XCompress of the window.</summary>
    public class LibraryTests
    {
        private static Analyst Draw(int game, string code)
        {
            Analyst a = new Analyst();
            a.Info = new Games(game)[0].info;
            a.Code = code;
            return a;
        }

        [Fact]
        public void AnalystGivesADrawsStatisticsAndItsLikenessToThePreviousOne()
        {
            Analyst a = Draw(1177, "01040709111316");
            // For 01,04,07,09,11,13,16: the sum is 61, and the last digits give 1+4+7+9+1+3+6 =
            // 31. The odd numbers are 01, 07, 09, 11 and 13. There are 4 primes because 01 counts
            // as one, as CSingle.isPrime(1) shows below. Offset 15 is 16 - 01, and Distance 3 is
            // the widest gap between neighbours.
            Assert.Equal(new[] { 61, 31, 5, 2, 3, 4, 4, 3, 3, 15 },
                new[] { a.Sum, a.TailSum, a.Odd, a.Even, a.Big, a.Small, a.Prime, a.Composite, a.Distance, a.Offset });
            // BigStyle marks last digits 5 to 9 (07, 09 and 16), not numbers above 9.
            Assert.Equal(new[] { "1011110", "0011001", "1010110" }, new[] { a.OddStyle, a.BigStyle, a.PrimeStyle });
            Assert.Equal(-0.644, a.Peakedness, 3);

            // Push makes this draw the previous one for the checks below.
            a.Push();
            a.Code = "01030607081415";
            Assert.Equal(7, a.AC);
            // 01 and 07 appear in both draws.
            Assert.Equal(2, a.Duplicate);
            Assert.Equal("01,07", a.DuplicateAsString);
            Assert.Equal(7, a.Near);
            Assert.Equal(4, a.Like);
            Assert.Equal(6, a.CrossLike);
            // Every adjacent pair is listed, while Continue counts the runs: 06-07-08 and 14-15.
            Assert.Equal("{06,07},{07,08},{14,15}", a.Continue2AsString);
            Assert.Equal(2, a.Continue);
        }

        [Fact]
        public void SummariesCarryTheirLinesAndTheRemainders()
        {
            Analyst a = Draw(1177, "01040709111316");
            a.Push();
            a.Code = "01030607081415";
            string total = a.SummeryTotal();
            Assert.Contains("<font class=f1>3,2,2</font> 1001220", total);
            Assert.Contains("<font class=f1>1,1,2,3</font> 1323023", total);
            Assert.Contains("<font class=f1>1,2,1,2,1</font> 1312340", total);
            // 1+3+6+7+8+14+15 = 54.
            Assert.Contains("和值：</td><td><font class=f1>54</font> 偶数,小数,合数", total);
            Assert.Contains("重复上期数：</td><td><font class=f1>2</font> 个，分别是： 01,07", total);
            Assert.Contains("[14-8]", total);

            string summary = a.Summery();
            Assert.Contains("相似系数：</td><td><font class=f1>4</td>", summary);
            // The short summary has the likeness line and no 奇数 anywhere.
            Assert.DoesNotContain("奇数", summary);
        }

        [Fact]
        public void TheoryFiguresFollowTheNormalCurveOverTheRange()
        {
            Analyst a = Draw(1177, "01040709111316");
            Assert.Equal("3.88", a.SumTheory(63, 100));
            Assert.Equal("5.36", a.TailSumTheory(30, 100));
            Assert.Equal("31.92", a.Theory(0, 10, 5, 5, 100));
            // Off centre, the wider side sets the range.
            Assert.Equal("19.95", a.Theory(0, 10, 2, 2, 100));
        }

        [Fact]
        public void DigitGamesReadOneDigitPerPosition()
        {
            Analyst a = Draw(1179, "379");
            Assert.Equal(19, a.Sum);
            // Digits of 5 and up are shown, and the 3 becomes a dot.
            Assert.Equal(".79", a.BigAsString);
            Assert.Equal("379", a.OddAsString);
            Assert.Equal("3", a.GroupStyle);
            // 3, 7 and 9 divided by 3 leave 0, 1 and 0.
            Assert.Equal("010", a.DivideBy3AsString);
            a.LongCode = "1_23_";
            // Underscores are skipped, so 1_23_ gives the digits 1, 2 and 3.
            Assert.Equal(new[] { 1, 2, 3 }, a.ThisCodeArray.Take(a.Count));

            // Primes, composites, the span and the gap read the digit, not its slot (position × 10 + digit).
            a = Draw(1179, "357");
            Assert.Equal(new[] { "357", "111", "..." }, new[] { a.PrimeAsString, a.PrimeStyle, a.CompositeAsString });
            Assert.Contains("[05-3]", a.SummeryTotal());
            Assert.Equal(7, Draw(1179, "307").Distance);
        }

        [Fact]
        public void GamesGivesAGameByIdWithItsDomainsAndFilterRanges()
        {
            Games ssq = new Games(1167);
            Assert.Equal("双色球", ssq.cTitle);
            Assert.Equal("/fucai/ssq/", ssq.cPath);
            Assert.Equal(2, ssq.iDomain);
            // 双色球 chooses 6 of 33 numbers in domain 0 and 1 of 16 in domain 1.
            Assert.Equal(new[] { 33, 6, 16, 1 }, new[] { ssq[0].select, ssq[0].result, ssq[1].select, ssq[1].result });
            // 21 and 183 are the smallest and largest sums of 6 numbers from 33: 1+…+6 and
            // 28+…+33.
            Assert.Equal(new[] { 21, 183, 72, 132, 3, 51, 15, 39, 3, 11, 6, 9, 1, 28, 8, 20, 5, 32, 12, 24, 0, 28, 6, 21, 9, 17, 11, 15 },
                ssq.FilterMin.Take(28));

            // Special numbers move into domain 1.
            Games qlc = new Games(1061);
            Assert.Equal(new[] { 30, 8, 1, 2 }, new[] { qlc[1].select, qlc[1].result, qlc[1].special, qlc.iGraph });

            Games unknown = new Games(42);
            // An unknown id falls back to id 0, an empty title and the defaults shown.
            Assert.Equal(0, unknown.id);
            Assert.Equal("", unknown.cTitle);
            Assert.Equal("19:00:00:01:00:00", unknown.DaySchadule);
            Assert.Equal(33, unknown[0].select);
        }

        [Fact]
        public void AGameInfoPassedAsAGameKeepsItsValues()
        {
            GameInfo info = new GameInfo(1177, 1, 2, 18, 7, 3);
            Game game = info;
            Assert.Equal(new[] { 1177, 1, 2, 18, 7, 3 }, new[] { game.id, game.domain, game.type, game.select, game.result, game.special });
            // game.Info is a different object from info, holding the same values.
            Assert.NotSame(info, game.Info);
        }

        [Fact]
        public void DigitNamesGroupsAndFindsCodesInAnyOrder()
        {
            Digit d = new Digit();
            d.Source = "777";
            // Three equal digits make 豹子, two equal digits 组三, and three different digits 组六.
            Assert.Equal("豹子", d.GroupName());
            Assert.Equal(4, d.RoadCover());
            d.Source = "313";
            Assert.Equal("组三", d.GroupName());
            Assert.Equal(1, d.isSpecial());
            Assert.Equal(2, d.RoadBreak());
            d.Source = "510";
            Assert.Equal("组六", d.GroupName());
            Assert.Equal(1, d.isBest());
            d.Source = "7";
            Assert.Equal(1, d.isSpecial());
            d.Source = "534";
            Assert.Equal(1, d.isTrack());
            Assert.Equal(-1, d.RoadBreak());
            d.Source = "334";
            Assert.Equal(1, d.isTop());
            d.Source = "295";
            Assert.Equal(7, d.Offset());
        }

        [Fact]
        public void XLotteryConvertsItsCodeFormsAndCountsThem()
        {
            XLottery x = new XLottery();
            x.Code = "3(10)";
            // A bracketed group is one position, written as one comma-separated field.
            Assert.Equal("3,10,", x.CodeSystem);
            x.Code = "3,10,";
            // Going back, positions longer than one character are bracketed and a * ends the code.
            Assert.Equal("3(10)*", x.CodeNormal);
            x.Code = "310";
            Assert.Equal("3,1,0,", x.CodeSystem);

            x.Code = "3(10)(31)10310310310";
            Assert.Equal(8, x.CodeMoney());
            x.Code = "31031031031031";
            Assert.Equal("3,1,*,*,1,0,*,*,0,3,*,*,3,1", x.CodeMirror("31031031031031", "YYNNYYNNYYNNYY"));
            // The digits 3,1,0 repeat over 14 places, so the sum is 4×4+3+1 = 20, and 31 starts at
            // places 0, 3, 6, 9 and 12.
            Assert.Equal(new[] { 20, 26, 13, 0, 5 }, new[] { x.Sum(), x.OffsetSum(), x.Breaks(), x.ContinueOf(), x.CountOf("31") });
            x.Code = "33310000000000";
            // Counts overlap: 333 holds 33 twice. The longest run of 0 is the ten at the end.
            Assert.Equal(new[] { 3, 2, 10 }, new[] { x.ContinueOf("3"), x.CountOf("33"), x.ContinueOf("0") });

            XCompress compress = new XCompress();
            compress.Execute(2, "01,02,03");
            // Each pair of the three is listed, the one without 01 first, and the earlier call on
            // the same instance does not carry into this result.
            Assert.Equal("02,03,|01,03,|01,02,|", compress.Execute(2, "01,02,03"));
            Assert.Equal(36, new XCompress().Execute(7, "01,02,03,04,05,06,07,08,09").Split('|').Count(s => s != ""));
        }

        [Fact]
        public void HelpersParseCountAndDraw()
        {
            Assert.Equal("12", Common.PureNumber("a1-b2"));
            Assert.Equal("1,2", Common.TrimTail("1,2/#"));
            // Letters inside a field are dropped, an empty field reads 0, and the array goes on
            // past the fields with zeros.
            Assert.Equal(new[] { 1, 12, 0, 5, 0 }, Common.StringToArray("1,a12,,5").Take(5));
            Assert.Equal("1,2,", Common.ArrayToString(new[] { 1, 2 }));
            Assert.Equal("a&#124;b&#36;c", Common.NoSplit("a|b$c"));
            // =, ' and ; become HTML entities, and exec becomes full-width ＥＸＥＣ.
            Assert.Equal("a&#61;&#39;1&#39;&#59;ＥＸＥＣ", Common.KTrim("a='1';exec"));

            // Both argument orders pick 7 sorted, distinct numbers from 1 to 18; zero entries are
            // left out.
            foreach (int[] draw in new[] { XRandom.RandLottery(7, 18), XRandom.RandLottery(18, 7) })
            {
                int[] picked = draw.Where(n => n > 0).ToArray();
                Assert.Equal(7, picked.Length);
                Assert.Equal(picked.OrderBy(n => n).Distinct(), picked);
                Assert.All(picked, n => Assert.InRange(n, 1, 18));
            }
            Assert.Matches("^([0-9]{2},){6}[0-9]{2}$", XRandom.RandLotteryString(7, 18));
            Assert.Equal(new long[] { 31824, 1, 0, 0, 126410606437752 },
                new long[] { XRandom.Complex(18, 7), XRandom.Complex(7, 7), XRandom.Complex(6, 7), XRandom.Complex(51, 2), XRandom.Complex(50, 25) });

            Features f = new Features();
            f.Code = "01050918";
            // For 01,05,09,18: the big numbers by last digit are 05, 09 and 18, and the primes are
            // 01 and 05, since 1 counts as prime.
            Assert.Equal(new[] { 1, 18, 3, 1, 3, 1, 2, 2 }, new[] { f.Left, f.Right, f.Big, f.Small, f.Odd, f.Even, f.Prime, f.Composite });
            Assert.Equal(new[] { 1, 0, 1, 1 }, new[] { CSingle.isPrime(1), CSingle.isPrime(51), CSingle.isPrime(53), CSingle.isBig(27) });
        }
    }
}
