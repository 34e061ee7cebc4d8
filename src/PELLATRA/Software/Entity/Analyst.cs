/*
 * Holds one draw of numbers as a 100-slot flag array, filled by the Code or LongCode setters, plus
 * a copy of the previous draw made by Push, and derives counts, lists, spreads and moment
 * statistics from them. Most getters scan the slots in ascending order, pick those marked CD_NEW
 * and map each slot through DivLength or its last digit. Nothing is cached, so every read rescans
 * and reflects the latest Code. Comparisons with the previous draw need Push to be called after
 * one draw and before the next is set. The two HTML summaries read these getters and assemble
 * table rows.
 */
using System;
using System.Text;

namespace PELLATRA.Software.Entity {
	public partial class Analyst : Game, IDisposable {
		/// <summary>
		/// Raw text last given to Code or LongCode. GroupStyle reads it directly, so any
		/// underscores from LongCode stay in it.
		/// </summary>
		private string CodeString;
		/// <summary>
		/// Current draw. Slot i holds CD_NEW when that slot was drawn and 0 otherwise. Every setter
		/// clears it before marking slots.
		/// </summary>
		private int[] CodeFlags;
		/// <summary>
		/// Previous draw, filled only by Push. After Clear it is all zeros, so comparisons with it
		/// then find nothing.
		/// </summary>
		private int[] LastFlags;
		/// <summary>
		/// Counts Push calls since the last Clear or LastClear.
		/// </summary>
		private int LastCodeNumber;

		/// <summary>
		/// Both arrays must exist before Clear runs, because Clear writes into them.
		/// </summary>
		public Analyst() {
			CodeFlags = new int[100];
			LastFlags = new int[100];
			Clear();
		}

		/// <summary>
		/// After this, CodeFlags and LastFlags are null, so any later getter or setter throws
		/// NullReferenceException.
		/// </summary>
		public void Dispose() {
			CodeFlags = null;
			LastFlags = null;
			GC.Collect();
		}

		/// <summary>
		/// Resets the current draw, the previous draw and the push counter, giving the same state
		/// as a new instance.
		/// </summary>
		public void Clear() {
			LastCodeNumber = 0;
			CodeClear();
			LastClear();
		}

		private void CodeClear() {
			for (int i = 0; i < 100; i++) {
				CodeFlags[i] = 0;
			}
		}

		private void LastClear() {
			for (int i = 0; i < 100; i++) {
				LastFlags[i] = 0;
			}
			LastCodeNumber = 0;
		}

		/// <summary>
		/// Decodes a draw into CodeFlags, where CD_NEW marks a drawn slot. With iType 0 the string is
		/// read as two-digit numbers and the number itself is the slot, so "0512" marks slots 5 and
		/// 12. Otherwise each character is one position's digit, stored at position*10+digit, so
		/// "379" marks slots 3, 17 and 29.
		/// </summary>
		public string Code {
			// In iType 0, a trailing odd character is ignored because the loop uses Length / 2.
			// Both branches stop after iResult entries. A non-digit character makes int.Parse
			// throw FormatException after earlier slots were already marked.
			set {
				int n = 0;
				CodeClear();
				this.CodeString = value;
				if (iType == 0) {
					for (int k = 0; k < CodeString.Length / 2; k++) {
						if (k >= iResult) break;
						n = int.Parse(CodeString.Substring(k * 2, 2));
						CodeFlags[n] = (int)CodeStyle.CD_NEW;
					}
				} else {
					for (int k = 0; k < CodeString.Length; k++) {
						if (k >= iResult) break;
						n = int.Parse(CodeString.Substring(k, 1)) % 10;
						CodeFlags[k * 10 + n] = (int)CodeStyle.CD_NEW;
					}
				}
			}
			get { return CodeString; }
		}

		/// <summary>
		/// Unlike Code, there is no iResult cap here. For iType 0 every two-digit pair is read.
		/// Otherwise the text is split on '_', and all digits of one segment land in the same
		/// ten-slot range, so "3_57" marks slots 3, 15 and 17. Empty segments are skipped and do
		/// not advance the range, so "3__5" marks 3 and 15. With no underscore (one segment), each
		/// digit advances the range, so "379" marks 3, 17 and 29, matching Code.
		/// </summary>
		public string LongCode {
			set {
				int n = 0;
				CodeClear();
				this.CodeString = value;

				if (iType == 0) {
					for (int i = 0; i < CodeString.Length / 2; i++) {
						n = int.Parse(CodeString.Substring(i * 2, 2));
						CodeFlags[n] = (int)CodeStyle.CD_NEW;
					}
				} else {
					int divIndex = 0;
					string[] str = CodeString.Split('_');
					foreach (string v in str) {
						if (v != string.Empty && v != "") {
							for (int k = 0; k < v.Length; k++) {
								n = int.Parse(v.Substring(k, 1)) % 10;
								CodeFlags[divIndex * 10 + n] = (int)CodeStyle.CD_NEW;
								if (str.Length == 1) {
									divIndex++;
								}
							}
							divIndex++;
						}
					}
				}
			}
		}

		/// <summary>
		/// Packs the drawn values, each slot taken modulo DivLength, into the front of a 100-entry
		/// array in slot order. Unused entries stay 0. Callers read only the first Count entries.
		/// </summary>
		public int[] ThisCodeArray {
			get {
				int[] a = new int[100];
				int aIndex = 0;
				for (int i = 0; i < 100; i++) {
					if (CodeFlags[i] == (int)CodeStyle.CD_NEW)
						a[aIndex++] = i % DivLength;
				}
				return a;
			}
		}

		/// <summary>
		/// Same packing as ThisCodeArray but over LastFlags. After Clear every entry is 0.
		/// </summary>
		public int[] LastCodeArray {
			get {
				int[] a = new int[100];
				int aIndex = 0;
				for (int i = 0; i < 100; i++) {
					if (LastFlags[i] == (int)CodeStyle.CD_NEW)
						a[aIndex++] = i % DivLength;
				}
				return a;
			}
		}

		/// <summary>
		/// Returns a fresh copy, so writing to the result leaves CodeFlags unchanged.
		/// </summary>
		public int[] ThisCodeFlags {
			get {
				int[] a = new int[100];
				for (int i = 0; i < 100; i++) {
					a[i] = CodeFlags[i];
				}
				return a;
			}
		}

		public int[] LastCodeFlags {
			get {
				int[] a = new int[100];
				for (int i = 0; i < 100; i++) {
					a[i] = LastFlags[i];
				}
				return a;
			}
		}

		/// <summary>
		/// Counts drawn slots by last digit (slot % 10). Slots 3, 17 and 29 give 1 at indexes 3, 7
		/// and 9.
		/// </summary>
		public int[] ThisCodeTailFlags {
			get {
				int[] a = new int[10];
				for (int i = 0; i < 100; i++) {
					if (CodeFlags[i] == (int)CodeStyle.CD_NEW)
						a[i % 10]++;
				}
				return a;
			}
		}

		/// <summary>
		/// Snapshots the current draw as the previous one. The required order is: set Code for draw
		/// 1, call Push, set Code for draw 2. Only then do Duplicate, Near, Like and CrossLike
		/// compare draw 2 with draw 1.
		/// </summary>
		public void Push() {
			for (int i = 0; i < 100; i++) {
				LastFlags[i] = CodeFlags[i];
			}
			LastCodeNumber++;
		}

		/// <summary>
		/// 最小数
		/// </summary>
		public int Left {
			// Takes the first drawn slot in slot order and maps it through DivLength. With nothing
			// drawn it returns 0.
			get {
				for (int i = 0; i < 100; i++) {
					if (CodeFlags[i] == (int)CodeStyle.CD_NEW) return i % DivLength;
				}
				return 0;
			}
		}

		/// <summary>
		/// Takes the smallest mapped value over all drawn slots rather than the first one. With
		/// nothing drawn it returns its starting value, 99.
		/// </summary>
		public int MinLeft {
			get {
				int r = 99;
				for (int i = 0; i < 100; i++) {
					if (CodeFlags[i] == (int)CodeStyle.CD_NEW && i % DivLength < r) {
						r = i % DivLength;
					}
				}
				return r;
			}
		}

		/// <summary>
		/// 最大数
		/// </summary>
		public int Right {
			// Scans from slot 99 downward, takes the first drawn slot and maps it through
			// DivLength. With nothing drawn it returns 0.
			get {
				for (int i = 99; i >= 0; i--) {
					if (CodeFlags[i] == (int)CodeStyle.CD_NEW) return i % DivLength;
				}
				return 0;
			}
		}

		/// <summary>
		/// Built from Left and Right, so it uses the first and last drawn slots in slot order.
		/// </summary>
		public int Offset {
			get {
				return Right - Left;
			}
		}

		/// <summary>
		/// Largest mapped value over all drawn slots. With nothing drawn it returns 0.
		/// </summary>
		public int MaxRight {
			get {
				int r = 0;
				for (int i = 0; i < 100; i++) {
					if (CodeFlags[i] == (int)CodeStyle.CD_NEW && i % DivLength > r) {
						r = i % DivLength;
					}
				}
				return r;
			}
		}

		public int Count {
			get {
				int r = 0;
				for (int i = 0; i < 100; i++) {
					if (CodeFlags[i] == (int)CodeStyle.CD_NEW) r++;
				}
				return r;
			}
		}

		/// <summary>
		/// Adds each drawn slot after mapping it through DivLength. Average, SumAttribute and the
		/// Sum row of the summary all build on this.
		/// </summary>
		public int Sum {
			get {
				int r = 0;
				for (int i = 0; i < 100; i++) {
					if (CodeFlags[i] == (int)CodeStyle.CD_NEW) r += i % DivLength;
				}
				return r;
			}
		}

		/// <summary>
		/// Joins three labels with commas. Each label is picked by whether a CSingle check on Sum
		/// returns 1.
		/// </summary>
		private string SumAttribute {
			get {
				string a = "";
				a += CSingle.isOdd(Sum) == 1 ? "奇数" : "偶数";
				a += ",";
				a += CSingle.isBig(Sum) == 1 ? "大数" : "小数";
				a += ",";
				a += CSingle.isPrime(Sum) == 1 ? "质数" : "合数";
				return a;
			}
		}

		/// <summary>
		/// For iType 0 this is the smallest possible sum, 1 + 2 + … + iResult; iResult 6 gives 21.
		/// For other types the smallest sum is 0, all digits zero.
		/// </summary>
		public int SumMin {
			get {
				if (iType == 0) {
					int j = 0;
					for (int i = 1; i <= iResult; i++) {
						j += i;
					}
					return j;
				} else {
					return 0;
				}
			}
		}

		public int SumMin2 {
			get {
				if (iType == 0) {
					return 1 + 2;
				} else {
					return 0;
				}
			}
		}

		public int SumMin3 {
			get {
				if (iType == 0) {
					return 1 + 2 + 3;
				} else {
					return 0;
				}
			}
		}

		/// <summary>
		/// For iType 0 this adds the iResult largest numbers up to iSelect; iSelect 33 with iResult
		/// 6 gives 28 + … + 33 = 183. Otherwise every position is 9, giving iResult * 9.
		/// </summary>
		public int SumMax {
			get {
				if (iType == 0) {
					int j = 0;
					for (int i = iSelect - iResult + 1; i <= iSelect; i++) {
						j += i;
					}
					return j;
				} else {
					return iResult * 9;
				}
			}
		}

		/// <summary>
		/// Largest sum of two values: the two top numbers for iType 0, or two nines.
		/// </summary>
		public int SumMax2 {
			get {
				if (iType == 0) {
					return (iSelect - 1) + iSelect;
				} else {
					return 9 * 2;
				}
			}
		}

		public int SumMax3 {
			get {
				if (iType == 0) {
					return (iSelect - 2) + (iSelect - 1) + iSelect;
				} else {
					return 9 * 3;
				}
			}
		}

		/// <summary>
		/// 大数总和
		/// </summary>
		public int Big {
			// Passes the raw slot index to CSingle.isBig, not the value mapped through DivLength.
			// Prime and Composite pass the mapped value.
			get {
				int r = 0;
				for (int i = 0; i < 100; i++) {
					if (CodeFlags[i] == (int)CodeStyle.CD_NEW) r += CSingle.isBig(i);
				}
				return r;
			}
		}

		/// <summary>
		/// For iType 0 each match is added through Common.I2 followed by a comma, and TrimTail is
		/// then applied. For iType 1 every drawn slot gives one character: its digit when it
		/// matches, or "." when it does not. This keeps one character per position. Other types add
		/// nothing for non-matches.
		/// </summary>
		public string BigAsString {
			get {
				string s = "";
				for (int i = 0; i < 100; i++) {
					if (CodeFlags[i] == (int)CodeStyle.CD_NEW) {
						if (CSingle.isBig(i) == 1) {
							if (iType == 0) {
								s += Common.I2(i) + ",";
							} else {
								s += (i % 10).ToString();
							}
						} else {
							if (iType == 1) {
								s += ".";
							}
						}
					}
				}
				return Common.TrimTail(s);
			}
		}

		/// <summary>
		/// One character per drawn slot, in slot order: "1" when CSingle.isBig returns 1 for the
		/// slot, "0" otherwise.
		/// </summary>
		public string BigStyle {
			get {
				string s = "";
				for (int i = 0; i < 100; i++) {
					if (CodeFlags[i] == (int)CodeStyle.CD_NEW) {
						if (CSingle.isBig(i) == 1) {
							s += "1";
						} else {
							s += "0";
						}
					}
				}
				return s;
			}
		}

		/// <summary>
		/// 小数总和
		/// </summary>
		public int Small {
			get {
				int r = 0;
				for (int i = 0; i < 100; i++) {
					if (CodeFlags[i] == (int)CodeStyle.CD_NEW) r += CSingle.isSmall(i);
				}
				return r;
			}
		}

		public string SmallAsString {
			get {
				string s = "";
				for (int i = 0; i < 100; i++) {
					if (CodeFlags[i] == (int)CodeStyle.CD_NEW) {
						if (CSingle.isSmall(i) == 1) {
							if (iType == 0) {
								s += Common.I2(i) + ",";
							} else {
								s += (i % 10).ToString();
							}
						} else {
							if (iType == 1) {
								s += ".";
							}
						}
					}
				}
				return Common.TrimTail(s);
			}
		}

		public int Odd {
			get {
				int r = 0;
				for (int i = 0; i < 100; i++) {
					if (CodeFlags[i] == (int)CodeStyle.CD_NEW) r += CSingle.isOdd(i);
				}
				return r;
			}
		}

		/// <summary>
		/// Built the same way as BigAsString, with CSingle.isOdd on the raw slot as the test.
		/// </summary>
		public string OddAsString {
			get {
				string s = "";
				for (int i = 0; i < 100; i++) {
					if (CodeFlags[i] == (int)CodeStyle.CD_NEW) {
						if (CSingle.isOdd(i) == 1) {
							if (iType == 0) {
								s += Common.I2(i) + ",";
							} else {
								s += (i % 10).ToString();
							}
						} else {
							if (iType == 1) {
								s += ".";
							}
						}
					}
				}
				return Common.TrimTail(s);
			}
		}

		public string OddStyle {
			get {
				string s = "";
				for (int i = 0; i < 100; i++) {
					if (CodeFlags[i] == (int)CodeStyle.CD_NEW) {
						if (CSingle.isOdd(i) == 1) {
							s += "1";
						} else {
							s += "0";
						}
					}
				}
				return s;
			}
		}

		public int Even {
			get {
				int r = 0;
				for (int i = 0; i < 100; i++) {
					if (CodeFlags[i] == (int)CodeStyle.CD_NEW) r += CSingle.isEven(i);
				}
				return r;
			}
		}

		public string EvenAsString {
			get {
				string s = "";
				for (int i = 0; i < 100; i++) {
					if (CodeFlags[i] == (int)CodeStyle.CD_NEW) {
						if (CSingle.isEven(i) == 1) {
							if (iType == 0) {
								s += Common.I2(i) + ",";
							} else {
								s += (i % 10).ToString();
							}
						} else {
							if (iType == 1) {
								s += ".";
							}
						}
					}
				}
				return Common.TrimTail(s);
			}
		}

		/// <summary>
		/// Unlike Big, Odd and Even, this tests the value mapped through DivLength.
		/// </summary>
		public int Prime {
			get {
				int r = 0;
				for (int i = 0; i < 100; i++) {
					if (CodeFlags[i] == (int)CodeStyle.CD_NEW) r += CSingle.isPrime(i % DivLength);
				}
				return r;
			}
		}

		/// <summary>
		/// The iType 0 list shows the mapped value, while the iType 1 branch shows the slot's last
		/// digit.
		/// </summary>
		public string PrimeAsString {
			get {
				string s = "";
				for (int i = 0; i < 100; i++) {
					if (CodeFlags[i] == (int)CodeStyle.CD_NEW) {
						if (CSingle.isPrime(i % DivLength) == 1) {
							if (iType == 0) {
								s += Common.I2(i % DivLength) + ",";
							} else {
								s += (i % 10).ToString();
							}
						} else {
							if (iType == 1) {
								s += ".";
							}
						}
					}
				}
				return Common.TrimTail(s);
			}
		}

		public string PrimeStyle {
			get {
				string s = "";
				for (int i = 0; i < 100; i++) {
					if (CodeFlags[i] == (int)CodeStyle.CD_NEW) {
						if (CSingle.isPrime(i % DivLength) == 1) {
							s += "1";
						} else {
							s += "0";
						}
					}
				}
				return s;
			}
		}

		public int Composite {
			get {
				int r = 0;
				for (int i = 0; i < 100; i++) {
					if (CodeFlags[i] == (int)CodeStyle.CD_NEW) r += CSingle.isCombine(i % DivLength);
				}
				return r;
			}
		}

		public string CompositeAsString {
			get {
				string s = "";
				for (int i = 0; i < 100; i++) {
					if (CodeFlags[i] == (int)CodeStyle.CD_NEW) {
						if (CSingle.isCombine(i % DivLength) == 1) {
							if (iType == 0) {
								s += Common.I2(i % DivLength) + ",";
							} else {
								s += (i % 10).ToString();
							}
						} else {
							if (iType == 1) {
								s += ".";
							}
						}
					}
				}
				return Common.TrimTail(s);
			}
		}

		/// <summary>
		/// Reports the longest run of consecutive drawn slots as run length minus one, capped at 3.
		/// Slots 4, 5 and 6 give 2, four or more in a row give 3, a lone pair gives 1, and no
		/// adjacent slots give 0.
		/// </summary>
		public int Continue {
			get {
				int r = 0;
				for (int i = 0; i < 100 - 2; i++) {
					if (CodeFlags[i] == (int)CodeStyle.CD_NEW && CodeFlags[i + 1] == (int)CodeStyle.CD_NEW) {
						if (CodeFlags[i + 2] == (int)CodeStyle.CD_NEW) {
							if (i < 100 - 3 && CodeFlags[i + 3] == (int)CodeStyle.CD_NEW && r < 3) {
								r = 3;
							}
							if (r < 2) {
								r = 2;
							}
						}
						if (r < 1) {
							r = 1;
						}
					}
				}
				return r;
			}
		}

		/// <summary>
		/// Overlapping pairs are all listed, so slots 4, 5 and 6 give both {4,5} and {5,6} before
		/// formatting through Common.I2.
		/// </summary>
		public string Continue2AsString {
			get {
				string s = "";
				for (int i = 0; i < 100 - 1; i++) {
					if (CodeFlags[i] == (int)CodeStyle.CD_NEW && CodeFlags[i + 1] == (int)CodeStyle.CD_NEW) {
						s += "{" + Common.I2(i) + "," + Common.I2(i + 1) + "},";
					}
				}
				return Common.TrimTail(s);
			}
		}

		public string Continue3AsString {
			get {
				string s = "";
				for (int i = 0; i < 100 - 2; i++) {
					if (CodeFlags[i] == (int)CodeStyle.CD_NEW && CodeFlags[i + 1] == (int)CodeStyle.CD_NEW && CodeFlags[i + 2] == (int)CodeStyle.CD_NEW) {
						s += "{" + Common.I2(i) + "," + Common.I2(i + 1) + "," + Common.I2(i + 2) + "},";
					}
				}
				return Common.TrimTail(s);
			}
		}

		public string Continue4AsString {
			get {
				string s = "";
				for (int i = 0; i < 100 - 3; i++) {
					if (CodeFlags[i] == (int)CodeStyle.CD_NEW && CodeFlags[i + 1] == (int)CodeStyle.CD_NEW && CodeFlags[i + 2] == (int)CodeStyle.CD_NEW && CodeFlags[i + 3] == (int)CodeStyle.CD_NEW) {
						s += "{" + Common.I2(i) + "," + Common.I2(i + 1) + "," + Common.I2(i + 2) + "," + Common.I2(i + 3) + "},";
					}
				}
				return Common.TrimTail(s);
			}
		}

		/// <summary>
		/// 号码最大间距值
		/// </summary>
		public int Distance {
			// Looks at drawn values in slot order and keeps the largest step between neighbours.
			// Values 3, 7 and 20 give steps 4 and 13, so the result is 13. With fewer than two
			// drawn it returns 0.
			get {
				int r = 0;
				int k = -1;
				for (int i = 0; i < 100; i++) {
					if (CodeFlags[i] == (int)CodeStyle.CD_NEW) {
						if (k >= 0) {
							int j = i % DivLength - k;
							if (j > r) {
								r = j;
							}
						}
						k = i % DivLength;
					}
				}
				return r;
			}
		}

		/// <summary>
		/// Finds the same widest neighbour gap as Distance, but uses the absolute value and records
		/// it as the later value (through Common.I2), a dash, then the earlier value. Ties keep the
		/// first pair found. The result is empty with fewer than two drawn.
		/// </summary>
		private string OffsetAsString {
			get {
				string r = "";
				int ii = -1;
				int jj = 0;
				int offset = 0;
				for (int i = 0; i < 100; i++) {
					if (CodeFlags[i] == (int)CodeStyle.CD_NEW) {
						if (ii >= 0) {
							jj = Math.Abs(i % DivLength - ii);
							if (offset < jj) {
								r = Common.I2(i % DivLength) + "-" + ii;
								offset = jj;
							}
						}
						ii = i % DivLength;
					}
				}
				return r;
			}
		}

		/// <summary>
		/// Range of last digits among drawn slots. Because the minimum starts at 9 and the maximum
		/// at 0, nothing drawn gives -9.
		/// </summary>
		public int TailOffset {
			get {
				int m = 9;
				int M = 0;
				int n;
				for (int i = 0; i < 100; i++) {
					if (CodeFlags[i] == (int)CodeStyle.CD_NEW) {
						n = i % 10;
						if (n < m) {
							m = n;
						}
						if (n > M) {
							M = n;
						}
					}
				}
				return M - m;
			}
		}

		public int TailSum {
			get {
				int r = 0;
				for (int i = 0; i < 100; i++) {
					if (CodeFlags[i] == (int)CodeStyle.CD_NEW) r += i % 10;
				}
				return r;
			}
		}

		public string TailAsString {
			get {
				string r = "";
				int n;
				for (int i = 0; i < 100; i++) {
					if (CodeFlags[i] == (int)CodeStyle.CD_NEW) {
						n = i % 10;
						r += n.ToString();
					}
				}
				return r;
			}
		}

		/// <summary>
		/// Counts drawn values, mapped through DivLength, by remainder modulo 3. Index 0 holds the
		/// multiples of 3.
		/// </summary>
		public int[] DivideBy3 {
			get {
				int r;
				int[] a = new int[3];
				for (r = 0; r < 3; r++) {
					a[r] = 0;
				}
				for (r = 0; r < 100; r++) {
					if (CodeFlags[r] == (int)CodeStyle.CD_NEW) {
						a[(r % DivLength) % 3]++;
					}
				}
				return a;
			}
		}

		/// <summary>
		/// Concatenates the three counts with no separator, so counts 2, 1 and 3 give "213".
		/// </summary>
		public string Div3Style {
			get {
				int[] div = DivideBy3;
				string r = "";
				for (int i = 0; i < 3; i++) {
					r += (div[i]);
				}
				return r;
			}
		}

		/// <summary>
		/// n must be between 1 and 5, because the counter array has five entries. Counts are joined
		/// with commas in remainder order, for example "2,1,3" for n = 3.
		/// </summary>
		private string DivideCount(int n) {
			int r;
			int[] a = new int[5];
			for (r = 0; r < 5; r++) {
				a[r] = 0;
			}
			for (r = 0; r < 100; r++) {
				if (CodeFlags[r] == (int)CodeStyle.CD_NEW) {
					a[(r % DivLength) % n]++;
				}
			}
			string s = "";
			for (r = 0; r < n; r++) {
				s += a[r];
				if (r < n - 1) {
					s += ",";
				}
			}
			return s;
		}

		public string DivideCount3 {
			get {
				return DivideCount(3);
			}
		}

		public string DivideCount4 {
			get {
				return DivideCount(4);
			}
		}

		public string DivideCount5 {
			get {
				return DivideCount(5);
			}
		}

		public int[] DivideBy4 {
			get {
				int r;
				int[] a = new int[4];
				for (r = 0; r < 4; r++) {
					a[r] = 0;
				}
				for (r = 0; r < 100; r++) {
					if (CodeFlags[r] == (int)CodeStyle.CD_NEW) {
						a[(r % DivLength) % 4]++;
					}
				}
				return a;
			}
		}

		public int[] DivideBy5 {
			get {
				int r;
				int[] a = new int[5];
				for (r = 0; r < 5; r++) {
					a[r] = 0;
				}
				for (r = 0; r < 100; r++) {
					if (CodeFlags[r] == (int)CodeStyle.CD_NEW) {
						a[(r % DivLength) % 5]++;
					}
				}
				return a;
			}
		}

		/// <summary>
		/// Splits 1..iSelect into four bands when iSelect is divisible by 4, otherwise three, and
		/// rounds the band length up. iSelect 33 gives 3 bands of 11, 36 gives 4 bands of 9, and 35
		/// gives 3 bands of 12.
		/// </summary>
		private int DivisionNumber(out int div_length) {
			int n = 3;
			if (this.iSelect % 4 == 0) {
				n = 4;
			}
			if (iSelect % n == 0) {
				div_length = iSelect / n;
			} else {
				div_length = iSelect / n + 1;
			}
			return n;
		}

		/// <summary>
		/// div needs at least four entries because all four are zeroed. The starting values 3 and
		/// 11 are always replaced by DivisionNumber. Band i covers slots i*len+1 through i*len+len,
		/// so slot 0 is never counted. With iSelect 33 the bands are 1–11, 12–22 and 23–33.
		/// </summary>
		public int Divisions(ref int[] div) {
			int div_count = 3;
			int div_length = 11;
			div_count = DivisionNumber(out div_length);

			div[0] = div[1] = div[2] = div[3] = 0;
			int i, j;
			for (i = 0; i < div_count; i++) {
				for (j = 1; j <= div_length; j++) {
					if (CodeFlags[i * div_length + j] == (int)CodeStyle.CD_NEW) {
						div[i]++;
					}
				}
			}
			return div_count;
		}

		/// <summary>
		/// Marks every distinct difference between two drawn slots, using slot numbers for iType 0
		/// and last digits otherwise. For iType 0 it subtracts Count - 1: slots 1, 2 and 4 give
		/// differences 1, 3 and 2, so 3 - 3 + 1 = 1. For other types the raw count is returned, and
		/// two equal digits add difference 0.
		/// </summary>
		public int AC {
			get {
				int[] F = new int[101];
				int i, j;
				for (i = 0; i <= 100; i++) {
					F[i] = 0;
				}
				for (i = 0; i < 100; i++) {
					for (j = i + 1; j < 100; j++) {
						if (CodeFlags[i] == (int)CodeStyle.CD_NEW && CodeFlags[j] == (int)CodeStyle.CD_NEW) {
							if (iType == 0) {
								F[Math.Abs(j - i)] = 1;
							} else {
								F[Math.Abs(j % 10 - i % 10)] = 1;
							}
						}
					}
				}
				int r = 0;
				for (int k = 0; k <= 100; k++) {
					if (F[k] == 1) r++;
				}
				if (iType == 0) {
					return r - Count + 1;
				} else {
					return r;
				}
			}
		}

		/// <summary>
		/// A number repeats only if its slot is marked CD_NEW in both the current and the previous
		/// draw.
		/// </summary>
		public int Duplicate {
			get {
				int r = 0;
				for (int i = 0; i < 100; i++) {
					if (CodeFlags[i] == (int)CodeStyle.CD_NEW && CodeFlags[i] == LastFlags[i]) r++;
				}
				return r;
			}
		}

		/// <summary>
		/// For iType 1, a drawn slot that did not repeat adds "_" instead of its digit. iType 0
		/// lists only the repeats.
		/// </summary>
		public string DuplicateAsString {
			get {
				string s = "";
				for (int i = 0; i < 100; i++) {
					if (CodeFlags[i] == (int)CodeStyle.CD_NEW) {
						if (CodeFlags[i] == LastFlags[i]) {
							if (iType == 0) {
								s += Common.I2(i) + ",";
							} else {
								s += (i % 10).ToString();
							}
						} else {
							if (iType == 1) {
								s += "_";
							}
						}
					}
				}
				return Common.TrimTail(s);
			}
		}

		/// <summary>
		/// Euclidean distance between the packed current and previous values, truncated to int,
		/// over the current Count entries. Current {1,5} against previous {2,7} gives √(1+4) ≈
		/// 2.24, returned as 2. A previous draw with fewer entries contributes its zero padding.
		/// </summary>
		public int Like {
			get {
				int[] n = this.ThisCodeArray;
				int[] m = this.LastCodeArray;
				double r = 0.0f;
				for (int i = 0; i < this.Count; i++) {
					r += (n[i] - m[i]) * (n[i] - m[i]);
				}
				if (r > 0.1f) {
					r = Math.Sqrt(r);
				}
				return (int)r;
			}
		}

		/// <summary>
		/// Sums squared differences over every current-previous pairing, not position by position,
		/// and takes the square root. For iType 0 it then divides by Count. The result is truncated
		/// to int.
		/// </summary>
		public int CrossLike {
			get {
				int[] n = this.ThisCodeArray;
				int[] m = this.LastCodeArray;
				double r = 0.0f;
				double t = 0.0;
				for (int i = 0; i < this.Count; i++) {
					for (int j = 0; j < this.Count; j++) {
						t += (n[i] - m[j]) * (n[i] - m[j]);
					}
				}
				if (iType == 0) {
					if (t > 0.1f) {
						r = Math.Sqrt(t) / Count;
					}
				} else {
					if (t > 0.1f) {
						r = Math.Sqrt(t);
					}
				}
				return (int)r;
			}
		}

		/// <summary>
		/// Slides a three-character window over CodeString, iResult - 2 times; iResult 5 reads
		/// windows starting at 0, 1 and 2. Each window may append "1", "2" and/or "3", depending on
		/// which Digit checks return 1. CodeString must hold at least iResult characters or
		/// Substring throws.
		/// </summary>
		public string GroupStyle {
			get {
				if (iType == 0) {
					return "0";
				}
				Digit D = new Digit();
				string r = "";
				for (int i = 0; i < iResult - 2; i++) {
					D.Source = CodeString.Substring(i, 3);
					if (D.isBZ() == 1) {
						r += "1";
					}
					if (D.isZ3() == 1) {
						r += "2";
					}
					if (D.isZ6() == 1) {
						r += "3";
					}
				}
				return r;
			}
		}

		/// <summary>
		/// Counts current slots whose own slot or a neighbouring slot was drawn last time. Slots 0
		/// and 99 are never examined because the loop runs from 1 to 98.
		/// </summary>
		public int Near {
			get {
				int r = 0;
				for (int i = 1; i < 100 - 1; i++) {
					if (CodeFlags[i] == (int)CodeStyle.CD_NEW) {
						if (LastFlags[i - 1] == (int)CodeStyle.CD_NEW || LastFlags[i] == (int)CodeStyle.CD_NEW || LastFlags[i + 1] == (int)CodeStyle.CD_NEW) {
							r++;
						}
					}
				}
				return r;
			}
		}

		/// <summary>
		/// Adds numbers only for iType 0, so every other type returns an empty string even when
		/// Near is non-zero.
		/// </summary>
		public string NearAsString {
			get {
				string s = "";
				for (int i = 1; i < 100 - 1; i++) {
					if (CodeFlags[i] == (int)CodeStyle.CD_NEW) {
						if (LastFlags[i - 1] == (int)CodeStyle.CD_NEW || LastFlags[i] == (int)CodeStyle.CD_NEW || LastFlags[i + 1] == (int)CodeStyle.CD_NEW) {
							if (iType == 0) {
								s += Common.I2(i) + ",";
							}
						}
					}
				}
				return Common.TrimTail(s);
			}
		}

		/// <summary>
		/// Mean of the mapped values. With nothing drawn it returns 0 instead of dividing by zero.
		/// </summary>
		public double Average {
			get {
				if (this.Count > 0)
					return (double)Sum / this.Count;
				return 0;
			}
		}

		/// <summary>
		/// Population standard deviation of the packed values around Average. A squared total of
		/// 0.01 or less returns 0, which also keeps Count 0 from dividing.
		/// </summary>
		public double SquareError {
			get {
				int[] a = this.ThisCodeArray;
				double dif = 0;
				double e = this.Average;
				for (int i = 0; i < this.Count; i++) {
					dif += (a[i] - e) * (a[i] - e);
				}
				if (dif > 0.01)
					return Math.Sqrt(dif / this.Count);
				return 0;
			}
		}

		/// <summary>
		/// Standard deviation as a percentage of the mean; mean 10 with deviation 2 gives 20. A
		/// mean of 0 or less returns 0.
		/// </summary>
		public double Variants {
			get {
				double e = this.Average;
				if (e > 0)
					return 100 * this.SquareError / e;
				return 0;
			}
		}

		/// <summary>
		/// Mean of the cubed values. With Count 0 this is 0.0 / 0, which yields NaN.
		/// </summary>
		public double OriginalDistanceK3 {
			get {
				int[] a = this.ThisCodeArray;
				double s = 0;
				for (int i = 0; i < this.Count; i++) {
					s += (double)a[i] * a[i] * a[i];
				}
				return s / this.Count;
			}
		}

		/// <summary>
		/// Mean of cubed deviations from Average, so values below the mean reduce the sum.
		/// </summary>
		public double CenterDistanceK3 {
			get {
				int[] a = this.ThisCodeArray;
				double s = 0;
				double e = this.Average;
				for (int i = 0; i < this.Count; i++) {
					s += (a[i] - e) * (a[i] - e) * (a[i] - e);
				}
				return s / this.Count;
			}
		}

		public double CenterDistanceK4 {
			get {
				int[] a = this.ThisCodeArray;
				double s = 0;
				double e = this.Average;
				int n = this.Count;
				for (int i = 0; i < n; i++) {
					s += (a[i] - e) * (a[i] - e) * (a[i] - e) * (a[i] - e);
				}
				return s / n;
			}
		}

		/// <summary>
		/// Combines CenterDistanceK3 with SquareError as n²·m3 / ((n−1)(n−2)·σ³). It is guarded
		/// only by SquareError being positive.
		/// </summary>
		public double OffsetK3 {
			get {
				if (this.SquareError > 0) {
					int n = this.Count;
					double r = this.SquareError;
					return n * n * this.CenterDistanceK3 / ((n - 1) * (n - 2) * r * r * r);
				}
				return 0;
			}
		}

		/// <summary>
		/// Requires more than three values and a positive deviation, otherwise it returns 0. It
		/// scales the fourth central moment by σ⁴ and subtracts 3(n−1)² / ((n−2)(n−3)).
		/// </summary>
		public double Peakedness {
			get {
				int n = this.Count;
				double r = this.SquareError;
				if (r > 0 && n > 3) {
					return (n * n * (n - 1) * this.CenterDistanceK4 / ((n - 1) * (n - 2) * (n - 3) * r * r * r * r))
						- (3.0 * (n - 1) * (n - 1) / ((n - 2) * (n - 3)));
				}
				return 0;
			}
		}

		/// <summary>
		/// Midpoint of the possible sum range; 21 and 183 give 102.
		/// </summary>
		protected double SumMiddle {
			get {
				return (SumMin + SumMax) * 0.5;
			}
		}

		/// <summary>
		/// Standard normal density; Sigma(0) ≈ 0.3989.
		/// </summary>
		protected double Sigma(double x) {
			return Math.Exp(-0.5 * x * x) / Math.Sqrt(2 * 3.1415926535897932384626433832795);
		}

		/// <summary>
		/// Maps the sum range onto −4..4 (SumMax lands at +4) and scales the density by total * 8 /
		/// range to give an expected count. With range 21–183, sum 102 and total 1000, this is
		/// 0.3989 × 1000 × 8 / 162 ≈ 19.70.
		/// </summary>
		public string SumTheory(int sum, int total) {
			double range = SumMax - SumMin;
			double numerator = (sum - SumMiddle) * 8 / range;
			double result = Sigma(numerator) * total * 8 / range;
			return string.Format("{0:F2}", result);
		}

		/// <summary>
		/// Uses 8.5 * iResult as the range and half of it as the centre; iResult 3 gives range 25.5
		/// and centre 12.75. The scaling is the same as in SumTheory.
		/// </summary>
		public string TailSumTheory(int sum, int total) {
			double range = 9 * iResult - iResult * 0.5;
			double mid = range * 0.5;
			double numerator = (sum - mid) * 8 / range;
			double result = Sigma(numerator) * total * 8 / range;
			return string.Format("{0:F2}", result);
		}

		/// <summary>
		/// The range is twice the wider side around imiddle. Left 0, right 27 and middle 13 give
		/// sides 14 and 13, so the range is 28.
		/// </summary>
		public string Theory(int ileft, int iright, int imiddle, int value, int total) {
			double range = (iright - imiddle) > (imiddle - ileft) ? (iright - imiddle) * 2 : (imiddle - ileft) * 2;
			double mid = imiddle;
			double numerator = (value - mid) * 8 / range;
			double result = Sigma(numerator) * total * 8 / range;
			return string.Format("{0:F2}", result);
		}

		/// <summary>
		/// Each value is read once per row, and every row rescans the flags. Like and CrossLike
		/// only compare with a real previous draw after Push.
		/// </summary>
		public string Summery() {
			StringBuilder t = new StringBuilder();
			t.AppendLine("<table width='100%' cellpadding=0 cellspacing=0 border=1 bordercolor='#88CC88' class=xz style='border-collapse:collapse;padding:2px;font-family:arial;'>");
			t.AppendLine("<tr><td align=right>相似系数：</td><td><font class=f1>" + Like + "</td><td><a href='xiangsixing.html'>图表</a></td></tr>");
			t.AppendLine("<tr><td align=right>交叉相似系数：</td><td><font class=f1>" + CrossLike + "</td><td><a href='xiangsixing.html'>图表</a></td></tr>");

			t.AppendLine("<tr><td align=right>平均值：</td><td>" + string.Format("{0:F2}", this.Average) + "</td><td><a href='shulitongji.html'>图表</a></td></tr>");
			t.AppendLine("<tr><td align=right>均方差：</td><td>" + string.Format("{0:F2}", this.SquareError) + "</td><td><a href='shulitongji.html'>图表</a></td></tr>");
			t.AppendLine("<tr><td align=right>变异系数：</td><td>" + string.Format("{0:F2}", this.Variants) + "</td><td><a href='shulitongji.html'>图表</a></td></tr>");
			t.AppendLine("<tr><td align=right>三阶原点距：</td><td>" + string.Format("{0:F2}", this.OriginalDistanceK3) + "</td><td><a href='shulitongji.html'>图表</a></td></tr>");
			t.AppendLine("<tr><td align=right>三阶中心距：</td><td>" + string.Format("{0:F2}", this.CenterDistanceK3) + "</td><td><a href='shulitongji.html'>图表</a></td></tr>");
			t.AppendLine("<tr><td align=right>四阶中心距：</td><td>" + string.Format("{0:F2}", this.CenterDistanceK4) + "</td><td><a href='shulitongji.html'>图表</a></td></tr>");
			t.AppendLine("<tr><td align=right>三阶总体偏度：</td><td>" + string.Format("{0:F2}", this.OffsetK3) + "</td><td><a href='shulitongji.html'>图表</a></td></tr>");
			t.AppendLine("</table>");
			return t.ToString();
		}

		/// <summary>
		/// Values and lists are concatenated into the markup as they are. Every getter is read
		/// again here, so the output reflects the draw set most recently.
		/// </summary>
		public string SummeryTotal() {
			StringBuilder t = new StringBuilder();
			t.AppendLine("<table width='100%' cellpadding=0 cellspacing=0 border=1 bordercolor='#88CC88' class=xz style='border-collapse:collapse;padding:2px;font-family:arial;'>");
			t.AppendLine("<tr><td align=right width=110>奇数：</td><td><font class=f1>" + this.Odd + "</font> 个，分别是： " + this.OddAsString + "</td><td width=36><a href='jiou.html'>图表</a></td></tr>");
			t.AppendLine("<tr><td align=right>偶数：</td><td><font class=f1>" + this.Even + "</font> 个，分别是： " + this.EvenAsString + "</td><td><a href='jiou.html'>图表</a></td></tr>");
			t.AppendLine("<tr><td align=right>大数：</td><td><font class=f1>" + this.Big + "</font> 个，分别是： " + this.BigAsString + "</td><td><a href='daxiao.html'>图表</a></td></tr>");
			t.AppendLine("<tr><td align=right>小数：</td><td><font class=f1>" + this.Small + "</font> 个，分别是： " + this.SmallAsString + "</td><td><a href='daxiao.html'>图表</a></td></tr>");
			t.AppendLine("<tr><td align=right>质数：</td><td><font class=f1>" + this.Prime + "</font> 个，分别是： " + this.PrimeAsString + "</td><td><a href='zhihe.html'>图表</a></td></tr>");
			t.AppendLine("<tr><td align=right>合数：</td><td><font class=f1>" + this.Composite + "</font> 个，分别是： " + this.CompositeAsString + "</td><td><a href='zhihe.html'>图表</a></td></tr>");
			t.AppendLine("<tr><td align=right>最小：</td><td>" + this.Left + "</td><td><a href='changgui.html'>图表</a></td></tr>");
			t.AppendLine("<tr><td align=right>最大：</td><td>" + this.Right + "</td><td><a href='changgui.html'>图表</a></td></tr>");
			t.AppendLine("<tr><td align=right>最大号码跨度：</td><td><font class=f1>" + this.Offset + "</font> [" + this.OffsetAsString + "]</td><td><a href='changgui.html'>图表</a></td></tr>");
			t.AppendLine("<tr><td align=right>尾数跨度：</td><td>" + this.TailOffset + "</td><td><a href='changgui.html'>图表</a></td></tr>");
			t.AppendLine("<tr><td align=right>和值：</td><td><font class=f1>" + this.Sum + "</font> " + this.SumAttribute + "</td><td><a href='changgui.html'>图表</a></td></tr>");
			t.AppendLine("<tr><td align=right>和尾：</td><td>" + this.TailSum + "</td><td><a href='changgui.html'>图表</a></td></tr>");
			t.AppendLine("<tr><td align=right>二连号：</td><td>" + this.Continue2AsString + "</td><td><a href='lianxuxing.html'>图表</a></td></tr>");
			t.AppendLine("<tr><td align=right>三连号：</td><td>" + this.Continue3AsString + "</td><td><a href='lianxuxing.html'>图表</a></td></tr>");
			t.AppendLine("<tr><td align=right>四连号：</td><td>" + this.Continue4AsString + "</td><td><a href='lianxuxing.html'>图表</a></td></tr>");
			t.AppendLine("<tr><td align=right>重复上期数：</td><td><font class=f1>" + this.Duplicate + "</font> 个，分别是： " + this.DuplicateAsString + "</td><td><a href='xiangsixing.html'>图表</a></td></tr>");
			t.AppendLine("<tr><td align=right>上期邻码：</td><td><font class=f1>" + this.Near + "</font> 个，分别是： " + this.NearAsString + "</td><td><a href='xiangsixing.html'>图表</a></td></tr>");
			t.AppendLine("<tr><td align=right>ＡＣ值：</td><td><font class=f1>" + this.AC + "</font></td><td><a href='changgui.html'>图表</a></td></tr>");
			t.AppendLine("<tr><td align=right>除3余数：</td><td><font class=f1>" + this.DivideCount3 + "</font> " + this.DivideBy3AsString + "</td><td><a href='yushu.html'>图表</a></td></tr>");
			t.AppendLine("<tr><td align=right>除4余数：</td><td><font class=f1>" + this.DivideCount4 + "</font> " + this.DivideBy4AsString + "</td><td><a href='yushu.html'>图表</a></td></tr>");
			t.AppendLine("<tr><td align=right>除5余数：</td><td><font class=f1>" + this.DivideCount5 + "</font> " + this.DivideBy5AsString + "</td><td><a href='yushu.html'>图表</a></td></tr>");
			t.AppendLine("<tr><td align=right>相似系数：</td><td><font class=f1>" + Like + "</td><td><a href='xiangsixing.html'>图表</a></td></tr>");
			t.AppendLine("<tr><td align=right>交叉相似系数：</td><td><font class=f1>" + CrossLike + "</td><td><a href='xiangsixing.html'>图表</a></td></tr>");

			t.AppendLine("<tr><td align=right>平均值：</td><td>" + string.Format("{0:F2}", this.Average) + "</td><td><a href='shulitongji.html'>图表</a></td></tr>");
			t.AppendLine("<tr><td align=right>均方差：</td><td>" + string.Format("{0:F2}", this.SquareError) + "</td><td><a href='shulitongji.html'>图表</a></td></tr>");
			t.AppendLine("<tr><td align=right>变异系数：</td><td>" + string.Format("{0:F2}", this.Variants) + "</td><td><a href='shulitongji.html'>图表</a></td></tr>");
			t.AppendLine("<tr><td align=right>三阶原点距：</td><td>" + string.Format("{0:F2}", this.OriginalDistanceK3) + "</td><td><a href='shulitongji.html'>图表</a></td></tr>");
			t.AppendLine("<tr><td align=right>三阶中心距：</td><td>" + string.Format("{0:F2}", this.CenterDistanceK3) + "</td><td><a href='shulitongji.html'>图表</a></td></tr>");
			t.AppendLine("<tr><td align=right>四阶中心距：</td><td>" + string.Format("{0:F2}", this.CenterDistanceK4) + "</td><td><a href='shulitongji.html'>图表</a></td></tr>");
			t.AppendLine("<tr><td align=right>三阶总体偏度：</td><td>" + string.Format("{0:F2}", this.OffsetK3) + "</td><td><a href='shulitongji.html'>图表</a></td></tr>");
			t.AppendLine("</table>");
			return t.ToString();
		}
	}
}
