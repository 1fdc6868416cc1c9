/*
 * A flashlight that charges while powered and shines after power is cut, using the same 40-frame
 * charge and 43-frame delay as the charger fan.
 */
using UnityEngine;

public class ChargerFlashLightC : ItemBaseController {
	private int chargerInt;
	private int layerMask = mDrag + mGridTile + mBackground;

	//------------------------------
	public override void AwakeInit() {
		Flag = (int)ItemFlag.ChargerFlashLight;
		ReceiveRotation = true;
	}

	public override void Frame() {
		switch(State) {
			case 0:
				if(CheckElectric()) {
					chargerInt = 0;
					State = 1;
					Anim.SetInteger("State", 1);
				}
				break;
			case 1:
				chargerInt++;
				if(!CheckElectric()) {
					if(chargerInt > 40) {
						counter = 0;
						State = 2;
					}else {
						chargerInt = 0;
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
				}
				break;
			default:
				if(!CheckElectric()) {
					// Every unpowered frame, the first object within 12 units ahead absorbs light.
					// If power returns, the flashlight goes back to charging with chargerInt kept,
					// so the next cut passes the 40-frame test at once.
					RaycastHit2D rh = Physics2D.Raycast(transform.position + Direction * 0.5f, Direction, 12, layerMask);
					if(rh.collider != null) {
						rh.collider.GetComponent<ItemBaseController>().AbsorbLight();
					}
				}else {
					Anim.SetInteger("State", 1);
					State = 1;
				}
				break;
		}
		base.Frame();
	}
}
