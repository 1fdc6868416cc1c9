/*
 * A powered bulb that, after a 20-frame warm-up, casts one light ray per frame and calls
 * AbsorbLight on the first collider hit. Each frame switcher advances through 0 to 6, which picks
 * right, left, down, no ray, then up three times.
 */
using UnityEngine;

public class LightBulbC : ItemBaseController {
		private int switcher;
		private int layerMask = mBackground + mGridTile + mDrag;
		public override void AwakeInit () {
				Flag = (int)ItemFlag.LightBulb;
		}
		public override void Frame () {
				switch (State) {
				case 0:
						if (CheckElectric ()) {
								State = 1;
								counter = 0;
						}
						break;
				case 1:
						counter++;
						if (counter == 20) {
								Anim.SetInteger ("State", 1);
								State = 2;
						}
						break;
				default:
						if (CheckElectric ()) {
								switcher++;
								// Wraps at 7, so the direction cycle lasts seven frames.
								if (switcher == 7) {
										switcher = 0;
								}
								Switcher ();
						} else {
								Anim.SetInteger ("State", 0);
								State = 0;
						}
						break;
				}
				base.Frame ();
		}

		void Switcher () {
				switch (switcher) {
				case 0:
						SendLight (Vector3.right);
						break;
				case 1:
						SendLight (Vector3.left);
						break;
				case 2:
						SendLight (Vector3.down);
						break;
				case 3:
						break;
				default:
						SendLight (Vector3.up);
						break;
				}
		}
		public void SendLight (Vector3 dir) {
				// The ray starts half a unit out from the centre and reaches 12 units over the
				// background, tile and drag layers.
				RaycastHit2D rh2d = Physics2D.Raycast (transform.position + dir * 0.5f, dir, 12, layerMask);
				if (rh2d.collider != null) {
						rh2d.collider.GetComponent<ItemBaseController> ().AbsorbLight ();
				}
		}
}
