/*
 * A kettle that pours water when powered and steams when heated, run as a per-frame state machine
 * on State. Power starts a 20-frame wait, then the Kettle child tilts up to 60 degrees and drops a
 * Water object every second frame. Heat arriving through AbsorHeat leads to state 5, directly or
 * after a 20-frame wait, and state 5 spawns Steam objects. Heat is only a flag set between frames,
 * so each AbsorHeat call is seen by at most one Frame check. Neutrialize snaps the kettle upright.
 */
using UnityEngine;

public class KettleFullOfWaterC : ItemBaseController {
		private ItemPrefabs itemPrefabs;
		private int steamInt;
		private bool Heat;
		public GameObject Kettle;
		public override void AwakeInit () {
				Flag = (int)ItemFlag.KettleFullOfWater;
				Direction = Vector3.left;
				ReceiveRotation = true;
				// Requires a scene object named ItemPrefabsParent that carries the prefab table
				// used for Water and Steam.
				itemPrefabs = GameObject.Find ("ItemPrefabsParent").GetComponent<ItemPrefabs> ();
		}
		public override void Frame () {
				switch (State) {
				case 0:
						if (CheckElectric ()) {
								counter = 0;
								State = 1;
						} else if (Heat) {
								Heat = false;
								counter = 0;
								State = 4;
						}
						break;
				case 1:
						counter++;
						if (counter == 20) {
								State = 2;
						}
						break;
				case 2:
						if (CheckElectric ()) {
							// Tilts 5 degrees per frame, so from upright it first passes 60 on the
							// 13th frame (65) and is clamped back to 60.
							Kettle.transform.rotation = Quaternion.Euler (new Vector3 (0,0, Kettle.transform.rotation.eulerAngles.z + 5));
								if (Kettle.transform.rotation.eulerAngles.z > 60) {
										Kettle.transform.rotation = Quaternion.Euler (new Vector3 (0, 0,  60));
										// Heat felt at full tilt skips pouring and goes through
										// the 20-frame wait of state 4 into steaming.
										if (Heat) {
												Heat = false;
												counter = 0;
												State = 4;
												return;
										} else {
												State = 3;
												steamInt = 0;
										}
								}
						} else {
								Kettle.transform.rotation = Quaternion.Euler (new Vector3 (0,0 , 0));
								State = 0;
						}
						break;
				case 3:
						if (CheckElectric ()) {
								if (Heat) {
										Heat = false;
										counter = 0;
										State = 5;
										return;
								}
								steamInt++;
								// One water drop every second powered frame, spawned 0.15 along
								// the facing and 0.45 below the item.
								if (steamInt == 2) {
										Vector3 pos = new Vector3 (transform.position.x  + Direction.x * 0.15f, transform.position.y - 0.45f, transform.position.z);
										GameObject water = Instantiate (itemPrefabs.Water, pos, Quaternion.Euler (Vector3.zero));
										water.transform.SetParent (transform.parent);
										water.GetComponent<WaterC> ().GodObj = this.gameObject;
										steamInt = 0;
								}
						} else {
								Kettle.transform.rotation = Quaternion.Euler (new Vector3 (0, 0, 0));
								State = 0;
						}
						break;
				case 4:
						counter++;
						if (counter == 20) {
								counter = 0;
								steamInt = 0;
								State = 5;
						}
						break;
				default:
						// State 5: an upright kettle with power returns to tilting, and a tilted
						// kettle without power is snapped upright before anything else runs.
						if (Kettle.transform.rotation.eulerAngles.z == 0 && CheckElectric ()) {
								counter = 0;
								State = 2;
								return;
						}
						if (Kettle.transform.rotation.eulerAngles.z != 0 && !CheckElectric ()) {
								Kettle.transform.rotation = Quaternion.Euler (Vector3.zero);
								return;
						}
						// Ten frames in a row without heat end steaming; any heated frame restarts
						// that count.
						if (!Heat) {
								counter++;
								if (counter == 10) {
										Kettle.transform.rotation = Quaternion.Euler (Vector3.zero);
										State = 0;
										return;
								}
						} else {
								counter = 0;
						}
						steamInt++;
						if (steamInt == 7) {
								// Steam leaves the spout at 0.334 sideways when upright; when
								// tilted it gets state 2 and starts lower and closer, at 0.167
								// sideways and 0.334 down.
								int stateFlag = 0;
								Vector3 position = new Vector3 (transform.position.x + GetDirInt() * 0.334f, transform.position.y - 0.08f, 0);
								if (Kettle.transform.rotation.eulerAngles.z != 0) {
										stateFlag = 2;
										position = new Vector3 (transform.position.x + GetDirInt() * 0.167f, transform.position.y - 0.334f, 0);
								}
								GameObject go = Instantiate (itemPrefabs.Steam, position, Quaternion.Euler (Vector3.zero));
								go.transform.SetParent (transform.parent);
								SteamC steam = go.GetComponent<SteamC> ();
								steam.State = stateFlag;
								steam.GodIbc = this;
								steam.gdir = GetDirInt();
								steamInt = 0;
						}
						// Heat is consumed every frame, so steaming continues only while heat
						// keeps arriving.
						Heat = false;
						break;
				}
				base.Frame ();
		}
		public override void Neutrialize () {
				Kettle.transform.rotation = Quaternion.Euler (Vector3.zero);
				base.Neutrialize ();
		}
		public override void AbsorHeat () {
				Heat = true;
		}
}
