/*
 * A fan that charges while powered and blows once power is removed. If power is held for more than
 * 40 frames and then cut, a 43-frame spin-up starts. In state 3 it blows every second frame until
 * power returns, which sends it back to charging.
 */
using UnityEngine;

public class ChargerFanC : ItemBaseController {
	private int chargeInt; //충전 대기시간
	private int layerMask = mDrag + mGridTile + mRayCast + mBackground;

	//-----------------------------------
	public override void AwakeInit() {
		Flag = (int)ItemFlag.ChargerFan;
		ReceiveRotation = true;
	}

	public override void Frame() {
		switch(State) {
			case 0:
				if(CheckElectric()) {
					chargeInt = 0;
					State = 1;
					Anim.SetInteger("State", 1);
				}
				break;
			case 1:
				chargeInt++;
				if(!CheckElectric()) {
					// If power is cut after 40 frames or fewer, the charge is discarded and the
					// fan returns to idle.
					if(chargeInt > 40) {
						counter = 0;
						State = 2;
					}else {
						chargeInt = 0;
						State = 0;
						Anim.SetInteger("State", 0);
					}
				}
				break;
			case 2:
				counter++;
				if(counter > 42) {
					Anim.SetInteger("State", 2);
					State = 3;
					counter = 0;
				}
				break;
			default:
				if(!CheckElectric()) {
					counter++;
					if(counter == 2) {
						foreach(RaycastHit2D rh in Physics2D.BoxCastAll(transform.position + 0.8f * Direction, new Vector2(0.3f, 0.3f), 0, Direction, 12, layerMask)) {
							if(rh.collider != null) {
								// Steam on layer 12 is pushed and the cast goes on. The first
								// other hit feels the air, scaled by its distance, and stops the
								// loop.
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
					State = 1;
					Anim.SetInteger("State", 1);
				}
				break;
			}
		base.Frame();
	}
}
