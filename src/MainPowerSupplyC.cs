/*
 * A power source the player toggles with Touch. Switching on marks its grid cell as current 3 with
 * itself as source and calls LevelEx.PowerOn; switching off clears the cell and calls PowerOff.
 * Each switch plays its matching sound. While on, Frame reasserts the cell every frame.
 */
using UnityEngine;

public class MainPowerSupplyC : ItemBaseController {
		public override void AwakeInit () {
				Flag = (int)ItemFlag.MainPowerSupply;
		}
		public override void Touch () {
				base.Touch ();
				if (State == 0) {
						State = 1;
						Anim.SetInteger ("State", 1);
						LevelEx.Current [Row, Col] = 3;
						LevelEx.Source [Row, Col] = this;
						LevelEx.PowerOn ();
						Ex.AudioPlayer ().Play ("PowerOn", 1);
				} else {
						State = 0;
						Anim.SetInteger ("State", 0);
						LevelEx.Current [Row, Col] = 0;
						LevelEx.Source [Row, Col] = null;
						LevelEx.PowerOff ();
						Ex.AudioPlayer ().Play ("PowerOff", 1);
				}
		}
		/// <summary>
		/// Returns false for every thrust, whatever the direction or force.
		/// </summary>
		public override bool Thrust (int dir, bool isForced = false) {
				return false;
		}
		public override bool ThrustDown () {
				return false;
		}
		public override void Frame () {
				if (State == 1) {
						LevelEx.Current [Row, Col] = 3;
						LevelEx.Source [Row, Col] = this;
				}
				base.Frame ();
		}
}
