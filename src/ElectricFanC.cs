/*
 * A fan that blows only while powered. Twenty frames after power arrives it starts blowing every
 * second frame, and it stops as soon as power goes.
 */
using UnityEngine;

public class ElectricFanC : ItemBaseController {
	private int layerMask = mDrag + mGridTile + mRayCast + mBackground;
	private int SteamMask = mRayCast;

	//----------------------------
	public override void AwakeInit() {
		Flag = (int)ItemFlag.ElectricFan;
		ReceiveRotation = true;
	}
	
	public override void Frame() {
		switch(State) {
			case 0:
				if(CheckElectric()) {
					counter = 0;
					State = 1;
				}
				break;
			case 1:
				counter++;
				if(counter == 20) {
					Anim.SetInteger("State", 1);
					State = 2;
					counter = 0;
				}
				break;
			default:
				if(CheckElectric()) {
					counter++;
					if(counter == 2) {
						foreach(RaycastHit2D rh in Physics2D.BoxCastAll(transform.position + 0.8f * Direction, new Vector2(0.3f, 0.3f), 0, Direction, 12, layerMask)) {
							if(rh.collider != null) {
								// Steam on layer 12 takes the push by direction and the cast
								// carries on. The first non-steam hit gets its distance and ends
								// the scan, so items behind it feel nothing.
								if(rh.collider.gameObject.layer == 12) {
									if(rh.collider.name == "Steam(Clone)") {
										rh.collider.GetComponent<SteamC>().FeelTheAir(GetDirInt());
									}
								}else {
									rh.collider.GetComponent<ItemBaseController>().FeelTheAir(Vector3.Distance(transform.position, rh.collider.transform.position));
									break;
								}
							}
						}
						counter = 0;
					}
				}else {
					Anim.SetInteger("State", 0);
					State = 0;
				}
				break;
		}
		base.Frame();
	}
}
