/*
 * Holds the shared LevelEx.MagicState flag while powered. It sets the flag after a 20-frame
 * warm-up and on every powered frame, and clears it on power loss or when Bombed.
 */
using UnityEngine;

public class MagicOrbC : ItemBaseController {
		public override void AwakeInit () {
				Flag = (int)ItemFlag.MagicOrb;
		}
		public override void Frame () {
				switch (State) {
				case 0:
						if (CheckElectric ()) {
								counter = 0;
								State = 1;
						}
						break;
				case 1:
						counter++;
						if (counter == 20) {
								State = 2;
								Anim.SetInteger ("State", 1);
								counter = 0;
								LevelEx.MagicState = true;
						}
						break;
				default:
						if (CheckElectric ()) {
								LevelEx.MagicState = true;
						} else {
								State = 0;
								Anim.SetInteger ("State", 0);
								LevelEx.MagicState = false;
						}
						break;
				}
				base.Frame ();
		}

		public override void Bombed (float bombx, float bomby) {
			LevelEx.MagicState = false;
			base.Bombed (bombx, bomby);
		}
}
