/*
 * A powered emitter that, after a 20-frame warm-up, spawns a travelling type 2 Music note every
 * sixth powered frame. Each note is parented next to the station and owned by it. Losing power
 * returns it to state 0.
 */
using UnityEngine;

public class MusicStationC : ItemBaseController {
		private ItemPrefabs itemPrefabs;
		private int layerMask = mGridTile + mDrag;
		public override void AwakeInit () {
				Flag = (int)ItemFlag.MusicStation;
				ReceiveRotation = true;
				itemPrefabs = GameObject.Find ("ItemPrefabsParent").GetComponent<ItemPrefabs> ();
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
						if (counter >= 20) {
								State = 2;
						}
						break;
				default:
						if ((CheckElectric ())) {
								counter++;
								if (counter > 5) {
										GameObject go = Instantiate (itemPrefabs.Music, Vector3.zero, Quaternion.Euler (Vector3.zero));
										go.transform.SetParent (this.transform.parent);
										MusicC mc = go.GetComponent<MusicC> ();
										// Passes the facing negated because MusicC subtracts dir
										// from x, so notes travel in the station's facing.
										mc.Set (this, 2, -GetDirInt());
										counter = 0;
								}
						} else {
								State = 0;
								counter = 0;
						}
						break;
				}
				base.Frame ();
		}
}
