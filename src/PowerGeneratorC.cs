/*
 * A generator powered by air or water. FeelTheAir and GetWater only set flags that Frame consumes.
 * The first signal opens an 11-frame window, and the generator starts only if another signal
 * arrives within it. While running, it claims its grid cell as a current 3 source, and it stops
 * after 13 frames with neither input.
 */
using UnityEngine;

public class PowerGeneratorC : ItemBaseController {
		private bool isAir;
		private bool isWater;
		private bool Air;
		private bool Water;
		public override void AwakeInit () {
				Flag = (int)ItemFlag.PowerGenerator;
		}

		public override void FeelTheAir (float distance = 0) {
				isAir = true;
		}

		public override void GetWater () {
				isWater = true;
		}

		public override void Frame () {
				switch (State) {
				case 0:
						if (isWater) {
								isWater = false;
								Water = false;
								counter = 0;
								State = 1;
						}
						if (isAir) {
								isAir = false;
								Air = false;
								counter = 0;
								State = 1;
						}
						break;
				case 1:
						counter++;
						if (isWater) {
								isWater = false;
								Water = true;
						}
						if (isAir) {
								isAir = false;
								Air = true;
						}
						// The decision falls on the 11th frame of the window, when counter exceeds
						// 10.
						if (counter > 10) {
								if (Air || Water) {
										counter = 0;
										State = 2;
										Anim.SetInteger("State", 1);
								} else {
										State = 0;
								}
						}
						break;
				default:
						// Takes over the cell only while CheckElectric reports no power there.
						if (LevelEx.Source [Row, Col] != this) {
								if (!CheckElectric ()) {
										LevelEx.Current [Row, Col] = 3;
										LevelEx.Source [Row, Col] = this;
								}
						} else {
								LevelEx.Current [Row, Col] = 3;
						}
						if ((!isAir) && (!isWater)) {
								counter++;
								// Stops after 13 frames in a row without air or water; any input
								// resets the count.
								if (counter > 12) {
										Anim.SetInteger("State", 0);
										State = 0;
								}
						} else {
								isAir = false;
								isWater = false;
								counter = 0;
						}
						break;
				}
				base.Frame ();
		}
}
