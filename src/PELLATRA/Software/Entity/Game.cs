/*
 * Wraps a GameInfo record and exposes its six values as properties, several under two names (such
 * as type and iType) that read and write the same field. A Game is built either from fixed default
 * values or, through the implicit conversion from GameInfo, from another record's values.
 * DivLength derives a size from the type value.
 */
namespace  PELLATRA.Software.Entity {

    public class Game {
        public GameInfo Info;

        public int id {
            get {
                return this.Info.id;
            }
            set {
                this.Info.id = value;
            }
        }

        public int domain {
            get {
                return this.Info.domain;
            }
            set {
                this.Info.domain = value;
            }
        }

        /// <summary>
        /// iType and type both use Info.type, so setting either one changes both; select, result
        /// and special are paired the same way.
        /// </summary>
        public int iType {
            get {
                return this.Info.type;
            }
            set {
                this.Info.type = value;
            }
        }

        public int type {
            get {
                return this.Info.type;
            }
            set {
                this.Info.type = value;
            }
        }

        public int iSelect {
            get {
                return this.Info.select;
            }
            set {
                this.Info.select = value;
            }
        }

        public int select {
            get {
                return this.Info.select;
            }
            set {
                this.Info.select = value;
            }
        }

        public int iResult {
            get {
                return this.Info.result;
            }
            set {
                this.Info.result = value;
            }
        }

        public int result {
            get {
                return this.Info.result;
            }
            set {
                this.Info.result = value;
            }
        }

        public int iSpecial {
            get {
                return this.Info.special;
            }
            set {
                this.Info.special = value;
            }
        }

        public int special {
            get {
                return this.Info.special;
            }
            set {
                this.Info.special = value;
            }
        }

        /// <summary>
        /// Every Game starts from these fixed values, and the private constructor relies on this so
        /// that Info is already set before it overwrites the values.
        /// </summary>
        public Game() {
            this.Info = new GameInfo(1167, 0, 0, 33, 6, 0);
        }

        /// <summary>
        /// Runs the parameterless constructor first, then replaces all six values, so none of the
        /// defaults remain.
        /// </summary>
        private Game(int _id, int _domain, int _type, int _select, int _result, int _special) : this() {
            this.Info.id = _id;
            this.Info.domain = _domain;
            this.Info.type = _type;
            this.Info.select = _select;
            this.Info.result = _result;
            this.Info.special = _special;
        }

        /// <summary>
        /// Copies the six values one by one into a new Game instead of keeping the given record as
        /// its Info.
        /// </summary>
        public static implicit operator  Game(GameInfo info) {
            return new Game(info.id, info.domain, info.type, info.select, info.result, info.special);
        }

        public GameInfo info {
            get {
                return this.Info;
            }
            set {
                this.Info = value + (GameInfo)null;
            }
        }

        /// <summary>
        /// Any nonzero type gives 10 (for example, type 3 gives 10), while type 0 gives 100.
        /// </summary>
        public int DivLength {
            get {
                if (this.iType != 0) {
                    return 10;
                }
                return 100;
            }
        }
    }
}
