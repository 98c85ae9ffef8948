/*
 * Pairs a state with a local code as a composite key. Keys order by state and then by local code,
 * and are equal when both strings match.
 */
using System;

namespace Syvetix.GPWizardCommon {
	public class LocalMapKey : System.IComparable {
        
		private string state;
		private string localcode;

		public LocalMapKey() {}

		public LocalMapKey(string state, string localcode) {
			this.state = state;
			this.localcode = localcode;
		}

		public string State {
			get {
				return state;
			}
			set {
				state = value;
			}
		}

		public string LocalCode {
			get {
				return localcode;
			}
			set {
				localcode = value;
			}
		}

		public override string ToString() {
			return this.State + "~" + this.LocalCode;
		}

		/// <summary>
		/// Against any object that is not a LocalMapKey, it falls back to comparing the two
		/// ToString results, where this key reads like "NY~001".
		/// </summary>
		public int CompareTo(object o) {
			if (o is LocalMapKey) {
				LocalMapKey o1 = (LocalMapKey) o;
				if (this.State.CompareTo(o1.State) == 0) {
					return this.LocalCode.CompareTo(o1.LocalCode);
				} else {
					return this.State.CompareTo(o1.State);
				}
			}
			return ToString().CompareTo(o.ToString());
		}

		public override bool Equals(object o) {
			LocalMapKey o1 = o as LocalMapKey;
			if (o1 == null)
				return false;
			return this.State == o1.State && this.LocalCode == o1.LocalCode;
		}

		/// <summary>
		/// Equal keys join to the same "state~code" string, so they hash alike; a null part joins
		/// as empty text.
		/// </summary>
		public override int GetHashCode() {
			return this.ToString().GetHashCode();
		}

	}
}
