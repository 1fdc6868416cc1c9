using UnityEngine;

/// <summary>
/// A receiver that switches on when a beam keeps feeding it. The first FeedLaser starts a 20-frame
/// window, and the feeder activates only if laser arrives again within it. While active, it holds
/// its grid cell at current 3 as that cell's source. After 20 frames without laser it switches off.
/// </summary>
public class LaserFeederC : ItemBaseController {
		private bool laser;
		private bool isLaser;
		public override void AwakeInit () {
				Flag = (int)ItemFlag.LaserFeeder;
		}

		public override void Frame () {
				switch (State) {
				case 0:
						if (laser) {
								laser = false;
								isLaser = false;
								State = 1;
								counter = 0;
						}
						break;
				case 1:
						counter++;
						if (laser) {
								laser = false;
								isLaser = true;
						}
						if (counter == 20) {
								if (isLaser) {
										counter = 0;
										State = 2;
										Anim.SetInteger ("State", 1);
								} else {
										State = 0;
								}
						}
						break;
				default:
						// Takes the cell only when no current is on it, and refreshes it when it
						// is already the source.
						if (LevelEx.Source [Row, Col] != this) {
								if (LevelEx.Current [Row, Col] == 0) {
										LevelEx.Current [Row, Col] = 3;
										LevelEx.Source [Row, Col] = this;
								}
						} else {
								LevelEx.Current [Row, Col] = 3;
						}
						// Every fed frame restarts the 20-frame timeout.
						if (laser) {
								counter = 0;
								laser = false;
						} else {
								counter++;
								if (counter == 20) {
										State = 0;
										Anim.SetInteger ("State", 0);
								}
						}
						break;
				}
				base.Frame ();
		}

		public override void FeedLaser () {
				laser = true;
		}

		public override void Neutrialize () {
				laser = false;
				Anim.SetInteger ("State", 1);
				base.Neutrialize ();
		}
}
