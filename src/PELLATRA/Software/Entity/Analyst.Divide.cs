namespace PELLATRA.Software.Entity {
	public partial class Analyst {
		/// <summary>
		/// One character per drawn number in slot order: its remainder by n, as TailAsString gives
		/// the remainder by 10. For 03,07,12 the remainders by 3 read "010".
		/// </summary>
		private string DivideAsString(int n) {
			string r = "";
			for (int i = 0; i < 100; i++) {
				if (CodeFlags[i] == (int)CodeStyle.CD_NEW) {
					r += ((i % DivLength) % n).ToString();
				}
			}
			return r;
		}

		public string DivideBy3AsString {
			get {
				return DivideAsString(3);
			}
		}

		public string DivideBy4AsString {
			get {
				return DivideAsString(4);
			}
		}

		public string DivideBy5AsString {
			get {
				return DivideAsString(5);
			}
		}
	}
}
