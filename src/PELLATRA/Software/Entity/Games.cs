/*
 * Builds the configuration of one lottery game from a hard-coded record picked by its numeric id,
 * then derives a set of filter ranges from the game's pick shape. The constructor creates two Game
 * entries. Initialize finds the matching underscore-separated record, and Assign parses it into
 * the scalar fields and both entries. Only after that does FilterSetting read entry 0 to fill
 * FilterMin, so the call order in the constructor matters. The public properties are read-only
 * views of the parsed fields, two of which build URL paths or HTML links, and the indexer exposes
 * the two entries.
 */
using System;
using System.Text;

namespace PELLATRA.Software.Entity {
    /// <summary>
    /// Properties are getters over fields set during construction; FilterMin is a public field, so
    /// its array is exposed directly to callers.
    /// </summary>
    public class Games {
        /// <summary>
        /// Holds two entries: Assign tags index 0 as domain 0 and index 1 as domain 1. The indexer
        /// maps any other index to entry 0.
        /// </summary>
        private Game[] Items;
        private int _id;
        private int _idCity;
        private string _cTitle = "";
        private string _cOpen = "";
        private int _iDepart;
        private int _iDomain;
        private int _iGraph;
        private string _cPath = "";
        private string _cAlias = "";
        private int _Agent;
        /// <summary>
        /// Kept when the id has no record in Initialize; otherwise it is replaced by the record's
        /// schedule field.
        /// </summary>
        private string _DaySchadule = "19:00:00:01:00:00";
        private int _idBBS;
        /// <summary>
        /// Seven groups of four ints, filled by FilterSetting in slots 0 to 27. Each group holds an
        /// outer lower bound, an outer upper bound, an inner lower bound and an inner upper bound.
        /// Slots 28 to 79 stay zero, and every slot stays zero when no table row matches.
        /// </summary>
        public int[] FilterMin;

        public Games(int index) {
            // The entries must exist before Initialize, because Assign writes into Items[0] and
            // Items[1] directly.
            Items = new Game[2];
            Items[0] = new Game();
            Items[1] = new Game();
            FilterMin = new int[80];
            Initialize(index);
            // Runs after Initialize because the table lookup and every Filter_ helper read entry
            // 0. With an unknown id, Assign never runs, and the lookup works on the entries as
            // freshly constructed.
            FilterSetting();
        }

        public int id { get => _id; }

        public int idCity { get => _idCity; }

        public string cTitle { get => _cTitle; }

        public string cOpen { get => _cOpen; }

        public int iDomain { get => _iDomain; }

        public int iDepart { get => _iDepart; }

        /// <summary>
        /// Ids 3001, 3002 and 3003 get fixed plain-text names regardless of department. Otherwise
        /// department 3 and department 1 each get their own HTML link, and every other value,
        /// including 2 and an unset 0, falls through to the welfare-lottery link.
        /// </summary>
        public string cDepartment {
            get {
                if (_id == 3001) return "上海福利彩票";
                if (_id == 3002) return "重庆福利彩票";
                if (_id == 3003) return "山东体育彩票";
                if (_iDepart == 3) return "<a href=\"/zucai/\">中国足球彩票</a>";
                return _iDepart == 1 ? "<a href=\"/ticai/\">中国体育彩票</a>" : "<a href=\"/fucai/\">中国福利彩票</a>";
            }
        }

        public int iGraph { get => _iGraph; }

        /// <summary>
        /// Department 2 goes under "/fucai/" and every other department under "/ticai/". For id
        /// 1167, whose record has department 2 and code SSQ, this yields "/fucai/ssq/". An id with
        /// no record yields "/ticai//".
        /// </summary>
        public string cPath { get => ( _iDepart == 2 ? "/fucai/" : "/ticai/" ) + _cPath + "/"; }

        /// <summary>
        /// Returns the bare lower-cased game code, without the department prefix or slashes.
        /// </summary>
        public string cGamename { get => _cPath; }

        /// <summary>
        /// Equals cGamename when the record's alias field was empty, because Assign falls back to
        /// the code.
        /// </summary>
        public string cAlias { get => _cAlias; }

        public int Agent { get => _Agent; }

        public string DaySchadule { get => _DaySchadule; }

        public int idBBS { get => _idBBS; }

        /// <summary>
        /// A chain of independent ifs; at most one matches because the ids differ. An id that is
        /// not listed skips Assign and leaves every field at its initialiser.
        /// </summary>
        private void Initialize(int index) {
            // A record holds 19 underscore-separated fields that Assign reads by position. Some
            // records carry a tab character inside a field, which Assign's Trim removes.
            if (index == 3003) Assign("3003_53_11_05_1111111_1_1_0_1_00_0_1_1_D11_山东11选5_D11_4_09:02:12:65:00:01_25");
            if (index == 3002) Assign("3002_52_09_05_1111111_2_2_0_1_00_0_2_1_SSC_重庆时时彩_ssc_3_09:58:10:72:00:01_25");
            if (index == 3001) Assign("3001_51_09_03_1111111_2_2_0_1_00_0_0_1_SSL_上海时时乐_ssl_1_10:25:30:23:00:01_25");
            if (index == 1167) Assign("1167_11_33_06_.1.1..1_2_1_0_2_16_1_1_1_SSQ_双色球_ssq_3_18:55:00:01:00:00_01");
            if (index == 1179) Assign("1179_11_09_03_1111111_2_2_0_1_00_0_0_1_3D_福彩3D_3d_3_19:25:00:01:00:00_02");
            if (index == 1061) Assign("1061_18_30_07_1.1.1.._2_1_1_1_00_0_0_1_QLC_七乐彩_307_3_18:55:00:01:00:00_22");
            if (index == 1331) Assign("1331_11_35_05_1.1..1._1_1_0_2_12_2_1_1_CJDLT_超级大乐透_dlt\t_4_19:00:00:01:00:00_26");
            if (index == 1254) Assign("1254_11_09_03_1111111_1_2_0_1_00_0_0_1_P3_排列三_p3_4_19:00:00:01:00:00_04");
            if (index == 1255) Assign("1255_11_09_05_1111111_1_2_0_1_00_0_0_1_P5_排列五_p5_4_19:00:00:01:00:00_04");
            if (index == 1253) Assign("1253_11_09_07_.1..1.1_1_2_1_1_00_0_0_1_QXC_七星彩6+1_p7_4_19:00:00:01:00:00_03");
            if (index == 1258) Assign("1258_11_22_05_1111111_1_1_0_1_00_0_0_1_22X5_体彩22选5_22x5_4_19:00:00:01:00:00_05");
            if (index == 1337) Assign("1337_12_09_06_1.1..1._2_2_0_1_00_0_0_1_DF6J1_东方6+1_601_0_20:00:00:01:00:00_14");
            if (index == 1336) Assign("1336_12_15_05_1111111_2_1_0_1_00_0_0_1_15X5_华东六省15选5_155_1_18:25:00:01:00:00_14");
            if (index == 1231) Assign("1231_41_22_05_1111111_2_1_0_1_00_0_0_1_YGC22X5_云贵川福彩22选5_YGC22X5_0_20:00:00:01:00:00_14");
            if (index == 1256) Assign("1256_11_36_04_1.1..1._2_1_0_2_32_1_1_1_BJLBC_北京福彩两步彩_BJLBC_0_20:00:00:01:00:00_14");
            if (index == 1224) Assign("1224_12_09_04_1111111_2_2_0_1_00_0_0_1_4D_天天彩4D_4D_0_20:00:00:01:00:00_14");
            if (index == 1085) Assign("1085_23_15_05_1111111_2_1_0_1_00_0_0_1_TJ15X5_天津福彩15选5_TJ15X5_0_20:00:00:01:00:00_14");
            if (index == 1191) Assign("1191_13_36_07_1111111_2_1_1_1_00_0_0_1_GDFC36X7_广东福彩36选7_GDFC36X7_0_20:00:00:01:00:00_14");
            if (index == 1092) Assign("1092_13_26_05_.1.1..1_2_1_0_1_00_0_0_1_GD26X5_广东福彩26选5_GD26X5_0_20:00:00:01:00:00_14");
            if (index == 1212) Assign("1212_13_35_07_.1..1.._2_1_1_1_00_0_0_1_SZ35X7_深圳风采35选7_SZ35X7_0_20:00:00:01:00:00_14");
            if (index == 1079) Assign("1079_16_35_07_1.1..1._2_1_1_1_00_0_0_1_LN35X7_辽宁福彩35选7_LN35X7_0_20:00:00:01:00:00_14");
            if (index == 1101) Assign("1101_18_23_05_1111111_2_1_0_1_00_0_0_1_QLFC23X5\t_山东福彩23选5_QLFC23X5\t_0_20:00:00:01:00:00_14");
            if (index == 1106) Assign("1106_19_22_05_1111111_2_1_0_1_00_0_0_1_HUN22X5_湖南福彩22选5_HUN22X5_0_20:00:00:01:00:00_14");
            if (index == 1069) Assign("1069_22_36_07_1.1..1._2_1_1_1_00_0_0_1_LJFC36X7_黑龙江福彩36选7_LJFC36X7_0_20:00:00:01:00:00_14");
            if (index == 1082) Assign("1082_22_22_05_1111111_2_1_0_1_00_0_0_1_LJFC22X5_黑龙江福彩22选5_LJFC22X5_0_20:00:00:01:00:00_14");
            if (index == 1157) Assign("1157_22_02_07_1111111_2_2_1_1_00_0_0_1_LJFCP62_黑龙江福彩P62_LJFCP62_0_20:00:00:01:00:00_14");
            if (index == 1123) Assign("1123_25_22_05_1111111_2_1_0_1_00_0_0_1_HB22X5_湖北福彩22选5_HB22X5_0_20:00:00:01:00:00_14");
            if (index == 1215) Assign("1215_31_25_05_1111111_2_1_0_1_00_0_0_1_AH25X5_安徽福彩25选5_AH25X5_0_20:00:00:01:00:00_14");
            if (index == 1335) Assign("1335_32_24_07_1111111_2_1_1_1_00_0_0_1_GX24X7_广西福彩24选7_GX24X7_0_20:00:00:01:00:00_14");
            if (index == 1152) Assign("1152_33_20_05_1111111_2_1_0_1_00_0_0_1_HB20X5_河北福彩20选5_HB20X5_0_20:00:00:01:00:00_14");
            if (index == 1204) Assign("1204_33_09_05_..1.1.1_2_2_0_1_00_0_0_1_HBP5_河北福彩排列5_HBP5_0_20:00:00:01:00:00_14");
            if (index == 1151) Assign("1151_33_09_07_1.1.1.._2_2_1_1_00_0_0_1_HBP7_河北福彩排列7_HBP7_0_20:00:00:01:00:00_14");
            if (index == 1116) Assign("1116_34_22_05_1111111_2_1_0_1_00_0_0_1_HEN22X5_河南福彩22选5_HEN22X5_0_20:00:00:01:00:00_14");
            if (index == 1141) Assign("1141_43_35_07_1...1.._2_1_1_1_00_0_0_1_XJ35X7_新疆福彩35选7_XJ35X7_0_20:00:00:01:00:00_14");
            if (index == 1177) Assign("1177_43_18_07_1...1.._2_1_0_1_00_0_0_1_XJ18X7_新疆福彩18选7_XJ18X7_0_20:00:00:01:00:00_14");
            if (index == 1227) Assign("1227_43_10_07_1...1.._2_1_0_1_00_0_0_0_XJQWC710_新疆福彩趣味彩_XJQWC710_0_20:00:00:01:00:00_14");
            if (index == 1239) Assign("1239_43_25_07_..1..1._2_1_1_1_00_0_0_1_XJ25X7_新疆福彩25选7_XJ25X7_0_20:00:00:01:00:00_14");
            if (index == 1344) Assign("1344_11_33_07_1111111_1_1_0_1_00_0_0_1_BJ33X7_北京体彩33选7_BJ33X7_0_20:00:00:01:00:00_13");
            if (index == 1006) Assign("1006_23_09_07_1111111_1_2_1_1_00_0_0_1_TJ6J1_天津体彩6+1_TJ6J1_0_20:00:00:01:00:00_13");
            if (index == 1260) Assign("1260_13_36_07_1.1.1.._1_1_1_1_00_0_0_1_GDTC36X7_广东体彩36选7_GDTC36X7_0_20:00:00:01:00:00_09");
            if (index == 1022) Assign("1022_21_09_07_.11.1.1_1_2_1_1_00_0_0_1_JS6J1_江苏体彩6+1_JS6J1_0_20:00:00:01:00:00_13");
            if (index == 1184) Assign("1184_24_20_05_1111111_1_1_0_1_00_0_0_1_ZJ20X5_浙江体彩20选5_ZJ20X5_0_20:00:00:01:00:00_13");
            if (index == 1342) Assign("1342_24_31_07_1..1.1._1_1_1_1_00_0_0_1_ZJ31X7_浙江体彩31选7_ZJ31X7_0_20:00:00:01:00:00_13");
            if (index == 1004) Assign("1004_24_09_07_.1..1.1_1_2_1_1_00_0_0_1_ZJ6J1_浙江体彩6+1_ZJ6J1_0_20:00:00:01:00:00_13");
            if (index == 1028) Assign("1028_14_36_07_.1.1.1._1_1_1_1_00_0_0_1_FJ36X7_福建体彩36选7\t_FJ36X7_0_20:00:00:01:00:00_13");
            if (index == 1029) Assign("1029_14_31_07_1.1.1.1_1_1_1_1_00_0_0_1_FJ31X7_福建体彩31选7_FJ31X7_0_20:00:00:01:00:00_13");
            if (index == 1093) Assign("1093_14_22_05_1111111_1_1_0_1_00_0_0_1_FJ22X5_福建体彩22选5_FJ22X5_0_20:00:00:01:00:00_13");
            if (index == 1017) Assign("1017_22_09_07_.1..1.._1_2_1_1_00_0_0_1_HLJ6J1_黑龙江体彩6+1_HLJ6J1_0_20:00:00:01:00:00_13");
            if (index == 1343) Assign("1343_35_02_05_.1..1.1_1_2_1_1_00_0_0_1_HN4J1_海南体彩4+1_HN4J1_0_20:00:00:01:00:00_13");
        }

        /// <summary>
        /// Parses by position: 0 id, 1 city, 2 and 3 entry 0 iSelect and iResult, 4 cOpen, 5
        /// department, 6 entry 0 iType, 7 entry 0 iSpecial, 8 domain, 9 to 11 entry 1 iSelect,
        /// iResult and iType, 12 graph, 13 code, 14 title, 15 alias, 16 agent, 17 schedule, 18
        /// board id. A record with fewer fields, or with a non-numeric value where a number is
        /// read, throws from indexing or int.Parse.
        /// </summary>
        private void Assign(string ginfo) {
            // Split keeps empty fields, so positions never shift. For example,
            // "..._1_SSQ_双色球_ssq_3_..." puts "SSQ" at gitem[13], the title at gitem[14] and "ssq"
            // at gitem[15].
            string[] gitem = ginfo.Split('_');
            _id = int.Parse(gitem[0].Trim());
            _idCity = int.Parse(gitem[1].Trim());
            Items[0].id = _id;
            Items[0].domain = 0;
            Items[0].iSelect = int.Parse(gitem[2].Trim());
            Items[0].iResult = int.Parse(gitem[3].Trim());
            _cOpen = gitem[4].Trim();
            _iDepart = int.Parse(gitem[5].Trim());
            // Stored as the field minus one, so a record value of 1 becomes type 0 and 2 becomes
            // 1. A 0, as in field 11 of the 1061 record, becomes -1.
            Items[0].iType = int.Parse(gitem[6].Trim()) - 1;
            Items[0].iSpecial = int.Parse(gitem[7].Trim());
            _iDomain = int.Parse(gitem[8].Trim());
            Items[1].id = _id;
            Items[1].domain = 1;
            Items[1].iSelect = int.Parse(gitem[9].Trim());
            Items[1].iResult = int.Parse(gitem[10].Trim());
            Items[1].iType = int.Parse(gitem[11].Trim()) - 1;
            // Entry 1 never takes a special count from the record; only the rule below sets it.
            Items[1].iSpecial = 0;
            _iGraph = int.Parse(gitem[12].Trim());
            // Lower-cased so "SSQ" becomes "ssq" for cPath and cGamename. Trim also strips the tab
            // carried by some records, such as the code of 1101.
            _cPath = gitem[13].Trim().ToLower();
            _cTitle = gitem[14].Trim();
            _cAlias = gitem[15].Trim();
            // An empty alias is replaced by the already lower-cased code.
            if (_cAlias == "") _cAlias = _cPath;
            _Agent = int.Parse(gitem[16].Trim().ToLower());
            _DaySchadule = gitem[17].Trim();
            _idBBS = int.Parse(gitem[18].Trim());

            // When entry 0 is type 0 with special numbers, those specials are folded into entry 1
            // as a combined draw, overwriting entry 1's own fields 9 to 11. Tracing 1061: entry 0
            // has select 30, result 7, type 0 and special 1. Afterwards entry 1 has select 30,
            // result 8, type 0 and special 1, entry 0's special becomes 0, and graph 1 becomes 2.
            if (Items[0].iType == 0 && Items[0].iSpecial > 0) {
                if (_iGraph > 0) _iGraph = 2;
                Items[1].iSelect = Items[0].iSelect;
                Items[1].iResult = Items[0].iResult + Items[0].iSpecial;
                Items[1].iType = Items[0].iType;
                Items[0].iSpecial = 0;
                Items[1].iSpecial = 1;
            }
            // Runs after the rule above, so it sees entry 1 as possibly rewritten. A domain above
            // 1 with entry 1 of type 0 forces graph 2. For 1167, domain 2 and a field 11 of 1 give
            // entry 1 type 0, so graph 1 becomes 2.
            if (_iDomain > 1 && Items[1].iType == 0) _iGraph = 2;
        }

        /// <summary>
        /// The Filter_ helpers compute outer bounds for FilterSetting from Items[0].type, .select
        /// and .result. For type 0, the smallest total comes from picking 1 through result; for
        /// select 33 and result 6 that is 1+2+...+6 = 21. Any other type gives 0.
        /// </summary>
        private int Filter_SumMin() {
            int result = 0;
            if (Items[0].type == 0) {
                for (int i = 1; i <= Items[0].result; i++) {
                    result += i;
                }
            } else {
                result = 0;
            }
            return result;
        }

        /// <summary>
        /// For type 0, the largest total takes the top result numbers: for select 33 and result 6,
        /// 28 through 33 sum to 183. For other types each of the result positions may be 9, so the
        /// bound is result*9, for example 27 for result 3.
        /// </summary>
        private int Filter_SumMax() {
            int result = 0;
            if (Items[0].type == 0) {
                for (int i = Items[0].select - Items[0].result + 1; i <= Items[0].select; i++) {
                    result += i;
                }
            } else {
                result = Items[0].result * 9;
            }
            return result;
        }

        /// <summary>
        /// For type 0, numbers are taken by smallest last digit first. The scan runs tail j upward
        /// from 0 and, for each j, takes every number 1..select ending in j until result numbers
        /// are taken, summing their last digits. For select 33 and result 6: tail 0 takes 10, 20
        /// and 30 (adding 0), then tail 1 takes 1, 11 and 21 (adding 3), giving 3. One pass over
        /// the tails visits every number once, so the outer while repeats only when result exceeds
        /// select.
        /// </summary>
        private int Filter_TailsumMin() {
            int result = 0;
            if (Items[0].type == 0) {
                int count = Items[0].result;
                while (count > 0) {
                    for (int j = 0; j < 10 && count > 0; j++) {
                        for (int i = 1; i <= Items[0].select && count > 0; i++) {
                            if (( i % 10 ) == j) {
                                count--;
                                result += ( i % 10 );
                            }
                        }
                    }
                }
            } else {
                result = 0;
            }
            return result;
        }

        /// <summary>
        /// Mirror of Filter_TailsumMin, scanning tails downward from 9. For select 33 and result 6:
        /// tail 9 takes 9, 19 and 29 (adding 27), then tail 8 takes 8, 18 and 28 (adding 24),
        /// giving 51. Other types give result*9.
        /// </summary>
        private int Filter_TailsumMax() {
            int result = 0;
            if (Items[0].type == 0) {
                int count = Items[0].result;
                while (count > 0) {
                    for (int j = 9; j >= 0 && count > 0; j--) {
                        for (int i = 1; i <= Items[0].select && count > 0; i++) {
                            if (( i % 10 ) == j) {
                                count--;
                                result += ( i % 10 );
                            }
                        }
                    }
                }
            } else {
                result = Items[0].result * 9;
            }
            return result;
        }

        /// <summary>
        /// A fixed offset from result rather than a searched minimum. Type 0 with result 6 gives 3;
        /// other types give result itself.
        /// </summary>
        private int Filter_ACMin() {
            int result = 0;
            if (Items[0].type == 0) {
                result = Items[0].result - 3;
            } else {
                result = Items[0].result;
            }
            return result;
        }

        /// <summary>
        /// Type 0 with result 6 gives 11; other types double result, for example 6 for result 3.
        /// </summary>
        private int Filter_ACMax() {
            int result = 0;
            if (Items[0].type == 0) {
                result = Items[0].result + 5;
            } else {
                result = Items[0].result * 2;
            }
            return result;
        }

        /// <summary>
        /// The lower bound is 1 for type 0 and 0 for other types.
        /// </summary>
        private int Filter_DistanceMin() {
            int result = 0;
            if (Items[0].type == 0) {
                result = 1;
            } else {
                result = 0;
            }
            return result;
        }

        /// <summary>
        /// For type 0 the upper bound is select - result + 1, which is 28 for select 33 and result
        /// 6. Other types use 9.
        /// </summary>
        private int Filter_DistanceMax() {
            int result = 0;
            if (Items[0].type == 0) {
                result = Items[0].select - Items[0].result + 1;
            } else {
                result = 9;
            }
            return result;
        }

        /// <summary>
        /// For type 0 the lower bound is result - 1, which is 5 for result 6. Other types use 0.
        /// </summary>
        private int Filter_OffsetMin() {
            int result = 0;
            if (Items[0].type == 0) {
                result = Items[0].result - 1;
            } else {
                result = 0;
            }
            return result;
        }

        /// <summary>
        /// For type 0 the upper bound is select - 1, which is 32 for select 33. Other types use 9.
        /// </summary>
        private int Filter_OffsetMax() {
            int result = 0;
            if (Items[0].type == 0) {
                result = Items[0].select - 1;
            } else {
                result = 9;
            }
            return result;
        }

        /// <summary>
        /// Each table row holds ten comma-separated ints: select, result, then four inner-bound
        /// pairs, for the sum, AC, group 5 and group 6. Rows cover select 9 to 49 with result 4 to
        /// 7, plus one row for select 9 with result 3.
        /// </summary>
        private void FilterSetting() {
            StringBuilder db = new StringBuilder();
            // The last row has no trailing '/', so Split yields no empty row, which int.Parse
            // would reject.
            db.Append("9,3,10,18,2,3,3,9,7,15/");
            db.Append("9,4,12,24,3,5,4,10,11,20/");
            db.Append("9,5,15,29,4,7,5,10,16,24/");
            db.Append("9,6,19,36,6,9,8,13,19,28/");
            db.Append("9,7,21,41,6,9,7,12,23,32/");
            db.Append("10,4,16,28,1,3,1,5,3,4/");
            db.Append("10,5,21,34,2,4,1,4,3,4/");
            db.Append("10,6,27,39,2,4,1,4,3,4/");
            db.Append("10,7,33,44,1,3,1,3,3,4/");
            db.Append("11,4,17,31,1,3,2,5,3,4/");
            db.Append("11,5,23,37,2,4,2,5,4,4/");
            db.Append("11,6,29,43,2,4,2,5,4,4/");
            db.Append("11,7,35,50,2,4,2,4,4,4/");
            db.Append("12,4,18,34,1,3,2,6,4,5/");
            db.Append("12,5,24,41,2,4,2,6,4,5/");
            db.Append("12,6,31,47,3,5,2,5,4,5/");
            db.Append("12,7,38,54,3,5,2,5,4,5/");
            db.Append("13,4,20,37,1,3,2,7,4,6/");
            db.Append("13,5,26,44,2,4,2,7,4,5/");
            db.Append("13,6,33,51,3,5,2,6,4,5/");
            db.Append("13,7,40,59,3,5,2,6,4,5/");
            db.Append("14,4,20,40,2,3,2,8,4,6/");
            db.Append("14,5,28,47,2,5,2,7,5,6/");
            db.Append("14,6,36,56,3,6,2,7,5,6/");
            db.Append("14,7,42,62,3,6,2,6,5,6/");
            db.Append("15,4,22,42,2,3,2,8,5,7/");
            db.Append("15,5,29,51,3,5,3,8,5,6/");
            db.Append("15,6,37,58,3,6,2,7,5,6/");
            db.Append("15,7,46,67,4,7,2,7,5,6/");
            db.Append("16,4,23,44,2,3,3,9,5,7/");
            db.Append("16,5,31,55,3,5,3,8,5,7/");
            db.Append("16,6,39,62,4,6,3,8,5,7/");
            db.Append("16,7,48,72,4,7,3,8,6,7/");
            db.Append("17,4,24,48,2,3,3,10,5,8/");
            db.Append("17,5,32,58,3,5,3,9,5,7/");
            db.Append("17,6,41,68,4,7,3,9,6,7/");
            db.Append("17,7,48,77,4,8,3,8,6,7/");
            db.Append("18,4,25,51,2,3,3,11,6,8/");
            db.Append("18,5,34,61,3,5,3,10,6,8/");
            db.Append("18,6,43,70,4,7,3,10,6,8/");
            db.Append("18,7,51,81,5,8,3,9,6,7/");
            db.Append("19,4,24,55,2,3,3,11,6,9/");
            db.Append("19,5,35,65,3,5,3,11,6,8/");
            db.Append("19,6,45,75,4,7,3,10,6,8/");
            db.Append("19,7,55,86,5,8,3,10,6,8/");
            db.Append("20,4,27,57,2,3,3,12,6,9/");
            db.Append("20,5,37,68,4,6,3,11,6,9/");
            db.Append("20,6,47,79,4,7,4,11,7,9/");
            db.Append("20,7,56,89,5,9,3,10,7,8/");
            db.Append("21,4,29,59,2,3,3,12,6,10/");
            db.Append("21,5,40,71,4,6,4,12,7,9/");
            db.Append("21,6,49,83,5,8,4,12,7,9/");
            db.Append("21,7,59,94,6,9,4,11,7,9/");
            db.Append("22,4,31,61,3,3,3,13,7,10/");
            db.Append("22,5,41,76,4,6,4,13,7,10/");
            db.Append("22,6,51,86,5,8,4,12,7,10/");
            db.Append("22,7,62,98,6,9,4,12,7,9/");
            db.Append("23,4,31,65,3,3,3,14,7,11/");
            db.Append("23,5,41,78,4,6,4,14,7,10/");
            db.Append("23,6,51,91,5,8,4,13,8,10/");
            db.Append("23,7,64,104,6,10,4,13,8,10/");
            db.Append("24,4,31,69,3,3,4,14,7,11/");
            db.Append("24,5,44,81,4,6,4,14,8,11/");
            db.Append("24,6,56,94,5,8,4,14,8,11/");
            db.Append("24,7,68,107,6,10,4,13,8,10/");
            db.Append("25,4,33,71,3,3,4,15,8,12/");
            db.Append("25,5,45,85,4,6,4,15,8,11/");
            db.Append("25,6,58,102,5,8,4,15,8,11/");
            db.Append("25,7,69,113,7,10,5,14,8,11/");
            db.Append("26,4,34,73,3,3,4,16,8,12/");
            db.Append("26,5,47,87,4,6,4,15,8,12/");
            db.Append("26,6,60,103,5,8,5,15,9,12/");
            db.Append("26,7,71,118,7,11,5,14,9,11/");
            db.Append("27,4,36,76,3,3,4,17,8,13/");
            db.Append("27,5,47,94,4,6,5,16,9,12/");
            db.Append("27,6,62,107,5,8,5,16,9,12/");
            db.Append("27,7,75,121,7,11,5,16,9,12/");
            db.Append("28,4,36,79,3,3,5,17,8,13/");
            db.Append("28,5,51,94,4,6,5,17,9,13/");
            db.Append("28,6,63,111,6,8,5,16,9,12/");
            db.Append("28,7,78,129,7,11,5,15,10,12/");
            db.Append("29,4,39,79,3,3,5,17,9,14/");
            db.Append("29,5,52,99,4,6,5,18,9,13/");
            db.Append("29,6,65,114,6,9,5,17,10,13/");
            db.Append("29,7,79,132,7,11,5,16,10,13/");
            db.Append("30,4,38,84,3,3,5,18,9,14/");
            db.Append("30,5,55,101,4,6,5,18,10,14/");
            db.Append("30,6,67,118,6,9,5,18,10,13/");
            db.Append("30,7,81,138,7,11,6,18,10,13/");
            db.Append("31,4,40,88,3,3,5,19,9,15/");
            db.Append("31,5,55,104,4,6,5,18,10,14/");
            db.Append("31,6,70,123,6,9,6,18,10,14/");
            db.Append("31,7,82,140,8,11,6,18,11,14/");
            db.Append("32,4,41,90,3,3,5,19,10,15/");
            db.Append("32,5,57,108,4,6,6,20,10,15/");
            db.Append("32,6,72,128,6,9,6,20,11,14/");
            db.Append("32,7,85,144,8,12,6,19,11,14/");
            db.Append("33,4,45,92,3,3,5,21,10,16/");
            db.Append("33,5,59,114,4,6,6,20,10,15/");
            db.Append("33,6,72,132,6,9,6,21,11,15/");
            db.Append("33,7,88,150,8,12,6,19,11,15/");
            db.Append("34,4,42,94,3,3,5,21,10,16/");
            db.Append("34,5,60,112,4,6,6,20,11,16/");
            db.Append("34,6,74,135,6,9,6,21,11,16/");
            db.Append("34,7,92,151,8,12,7,20,11,15/");
            db.Append("35,4,45,98,3,3,6,22,11,17/");
            db.Append("35,5,60,116,4,6,6,22,11,16/");
            db.Append("35,6,79,136,6,9,6,22,12,16/");
            db.Append("35,7,92,157,8,12,7,20,12,16/");
            db.Append("36,4,48,99,3,3,6,22,11,17/");
            db.Append("36,5,64,124,4,6,6,22,11,17/");
            db.Append("36,6,77,145,6,9,7,21,12,16/");
            db.Append("36,7,97,161,8,12,7,22,12,16/");
            db.Append("37,4,49,107,3,3,7,23,11,18/");
            db.Append("37,5,64,125,4,6,7,23,12,17/");
            db.Append("37,6,81,148,6,9,7,23,12,17/");
            db.Append("37,7,97,172,9,12,7,22,13,16/");
            db.Append("38,4,50,110,3,3,6,23,11,18/");
            db.Append("38,5,66,128,4,6,7,23,12,18/");
            db.Append("38,6,84,151,7,9,7,24,12,17/");
            db.Append("38,7,102,172,9,13,7,22,13,17/");
            db.Append("39,4,50,110,3,3,6,25,12,19/");
            db.Append("39,5,67,133,4,6,7,23,12,18/");
            db.Append("39,6,89,155,7,9,8,23,13,18/");
            db.Append("39,7,105,176,9,13,8,23,13,18/");
            db.Append("40,4,53,112,3,3,7,25,12,19/");
            db.Append("40,5,70,136,4,6,7,24,13,19/");
            db.Append("40,6,87,158,7,10,8,24,13,18/");
            db.Append("40,7,107,183,9,13,8,24,14,18/");
            db.Append("41,4,55,111,3,3,7,26,12,20/");
            db.Append("41,5,73,138,4,6,7,25,13,19/");
            db.Append("41,6,89,162,7,10,7,26,14,19/");
            db.Append("41,7,105,184,9,13,8,25,14,18/");
            db.Append("42,4,57,119,3,3,7,27,12,20/");
            db.Append("42,5,75,144,4,6,8,26,13,19/");
            db.Append("42,6,93,168,7,10,8,25,14,19/");
            db.Append("42,7,107,189,9,13,8,26,14,19/");
            db.Append("43,4,58,118,3,3,7,26,13,21/");
            db.Append("43,5,76,146,4,6,8,26,14,20/");
            db.Append("43,6,95,168,7,10,8,27,14,20/");
            db.Append("43,7,112,194,9,13,8,26,14,19/");
            db.Append("44,4,59,125,3,3,7,29,13,21/");
            db.Append("44,5,73,153,5,6,8,27,14,21/");
            db.Append("44,6,97,174,7,10,8,26,15,20/");
            db.Append("44,7,115,200,9,13,9,27,15,20/");
            db.Append("45,4,61,126,3,3,7,29,14,22/");
            db.Append("45,5,75,150,5,6,8,29,14,21/");
            db.Append("45,6,93,180,7,10,8,28,15,21/");
            db.Append("45,7,120,204,9,13,9,28,15,20/");
            db.Append("46,4,60,128,3,3,9,29,14,22/");
            db.Append("46,5,78,153,5,6,8,29,14,22/");
            db.Append("46,6,99,184,7,10,9,27,15,21/");
            db.Append("46,7,119,207,9,13,9,29,15,21/");
            db.Append("47,4,61,133,3,3,7,30,14,23/");
            db.Append("47,5,79,156,5,6,9,30,15,22/");
            db.Append("47,6,102,187,7,10,9,30,15,22/");
            db.Append("47,7,122,213,10,13,9,28,16,21/");
            db.Append("48,4,62,131,3,3,8,29,14,23/");
            db.Append("48,5,84,164,6,6,9,30,15,23/");
            db.Append("48,6,99,189,7,10,9,30,16,22/");
            db.Append("48,7,127,220,10,13,9,30,16,22/");
            db.Append("49,4,64,137,3,3,8,31,15,24/");
            db.Append("49,5,83,168,6,6,9,31,15,23/");
            db.Append("49,6,101,194,8,10,9,29,16,23/");
            db.Append("49,7,127,219,10,13,10,31,16,22");

            string[] data = db.ToString().Split('/');
            foreach (string rate in data) {
                string[] item = rate.Split(',');
                // The first row whose select and result both equal entry 0's wins. Rows are parsed
                // only as they are reached. For example, select 33 with result 6 matches
                // "33,6,72,132,6,9,6,21,11,15".
                if (Items[0].select == int.Parse(item[0]) && Items[0].result == int.Parse(item[1])) {
                    int i = 0;
                    // Group 0, sum: the outer bounds are computed and the inner bounds come from
                    // row fields 2 and 3. For 33/6 the group is 21, 183, 72, 132.
                    FilterMin[i] = Filter_SumMin();
                    FilterMin[i + 1] = Filter_SumMax();
                    FilterMin[i + 2] = int.Parse(item[2]);
                    FilterMin[i + 3] = int.Parse(item[3]);
                    i += 4;
                    // Group 1, tail sum: the inner range is the midpoint minus and plus a quarter
                    // of the span, with integer division. For 33/6, outer 3..51 gives midpoint 27
                    // and quarter 12, so the inner range is 15..39. The two clamps keep the inner
                    // range within the outer one.
                    FilterMin[i] = Filter_TailsumMin();
                    FilterMin[i + 1] = Filter_TailsumMax();
                    FilterMin[i + 2] = ( FilterMin[i] + FilterMin[i + 1] ) / 2 - ( FilterMin[i + 1] - FilterMin[i] ) / 4;
                    if (FilterMin[i + 2] < FilterMin[i]) FilterMin[i + 2] = FilterMin[i];
                    FilterMin[i + 3] = ( FilterMin[i] + FilterMin[i + 1] ) / 2 + ( FilterMin[i + 1] - FilterMin[i] ) / 4;
                    if (FilterMin[i + 3] > FilterMin[i + 1]) FilterMin[i + 3] = FilterMin[i + 1];
                    i += 4;
                    // Group 2, AC: the outer bounds come from the helpers and the inner bounds
                    // from row fields 4 and 5. For 33/6 the group is 3, 11, 6, 9.
                    FilterMin[i] = Filter_ACMin();
                    FilterMin[i + 1] = Filter_ACMax();
                    FilterMin[i + 2] = int.Parse(item[4]);
                    FilterMin[i + 3] = int.Parse(item[5]);
                    i += 4;
                    // Group 3, distance, uses the same midpoint rule. For 33/6, outer 1..28 gives
                    // midpoint 14 and quarter 6, so the inner range is 8..20.
                    FilterMin[i] = Filter_DistanceMin();
                    FilterMin[i + 1] = Filter_DistanceMax();
                    FilterMin[i + 2] = ( FilterMin[i] + FilterMin[i + 1] ) / 2 - ( FilterMin[i + 1] - FilterMin[i] ) / 4;
                    if (FilterMin[i + 2] < FilterMin[i]) FilterMin[i + 2] = FilterMin[i];
                    FilterMin[i + 3] = ( FilterMin[i] + FilterMin[i + 1] ) / 2 + ( FilterMin[i + 1] - FilterMin[i] ) / 4;
                    if (FilterMin[i + 3] > FilterMin[i + 1]) FilterMin[i + 3] = FilterMin[i + 1];
                    i += 4;
                    // Group 4, offset: for 33/6, outer 5..32 gives midpoint 18 and quarter 6, so
                    // the inner range is 12..24.
                    FilterMin[i] = Filter_OffsetMin();
                    FilterMin[i + 1] = Filter_OffsetMax();
                    FilterMin[i + 2] = ( FilterMin[i] + FilterMin[i + 1] ) / 2 - ( FilterMin[i + 1] - FilterMin[i] ) / 4;
                    if (FilterMin[i + 2] < FilterMin[i]) FilterMin[i + 2] = FilterMin[i];
                    FilterMin[i + 3] = ( FilterMin[i] + FilterMin[i + 1] ) / 2 + ( FilterMin[i + 1] - FilterMin[i] ) / 4;
                    if (FilterMin[i + 3] > FilterMin[i + 1]) FilterMin[i + 3] = FilterMin[i + 1];
                    i += 4;
                    // Group 5 works the other way round. The row gives the inner range, and the
                    // outer range widens it by half its width on each side, floored at 0. For
                    // 33/6, inner 6..21 has width 15 and half-width 7, so the outer range is 0
                    // (clamped from -1) to 28. The inner slots are written first because the outer
                    // lines read them.
                    FilterMin[i + 2] = int.Parse(item[6]);
                    FilterMin[i + 3] = int.Parse(item[7]);
                    FilterMin[i] = FilterMin[i + 2] - ( FilterMin[i + 3] - FilterMin[i + 2] ) / 2;
                    if (FilterMin[i] < 0) FilterMin[i] = 0;
                    FilterMin[i + 1] = FilterMin[i + 3] + ( FilterMin[i + 3] - FilterMin[i + 2] ) / 2;
                    i += 4;
                    // Group 6 uses the same widening. For 33/6, inner 11..15 has half-width 2, so
                    // the outer range is 9..17.
                    FilterMin[i + 2] = int.Parse(item[8]);
                    FilterMin[i + 3] = int.Parse(item[9]);
                    FilterMin[i] = FilterMin[i + 2] - ( FilterMin[i + 3] - FilterMin[i + 2] ) / 2;
                    if (FilterMin[i] < 0) FilterMin[i] = 0;
                    FilterMin[i + 1] = FilterMin[i + 3] + ( FilterMin[i + 3] - FilterMin[i + 2] ) / 2;
                    i += 4;
                    // Stops at the first match, so later rows are never parsed.
                    break;
                }
            }
        }

        /// <summary>
        /// Only entries 0 and 1 exist.
        /// </summary>
        public Game this[int index] {
            get {
                // An out-of-range index, such as -1 or 2, returns entry 0 instead of throwing, so
                // callers cannot tell a bad index from a request for entry 0.
                if (index < 0 || index >= 2) return Items[0];
                return Items[index];
            }
        }
    }
}
