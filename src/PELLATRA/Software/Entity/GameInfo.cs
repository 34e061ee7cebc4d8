/*
 * Bundles six integer game settings, set only through the constructor in parameter order.
 */
namespace PELLATRA.Software.Entity
{
    public class GameInfo {
		public int id;
        public int domain;
		public int type;
		public int select;
		public int result;
		public int special;

		public GameInfo(int _id, int _domain, int _type, int _select,int _result,int _special)
		{
			id = _id;
            domain = _domain;
			type = _type;
			select = _select;
			result = _result;
			special = _special;
		}

		/// <summary>
		/// Copies g1's six fields into a new object; g2 is never read.
		/// </summary>
		public static GameInfo operator +(GameInfo g1, GameInfo g2)
		{
			return new GameInfo(g1.id, g1.domain, g1.type, g1.select, g1.result, g1.special);
		}
	}
}
