/*
 * A heater that, 20 frames after power arrives, heats its neighbours on every powered frame and
 * goes idle when power goes.
 */
using UnityEngine;

public class ElectricHeaterC : ItemBaseController {
	private int layerMask = mDrag + mGridTile + mBackground;

	//------------------------------
	public override void AwakeInit() {
		Flag = (int)ItemFlag.ElectricHeater;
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
					State = 2;
					Anim.SetInteger("State", 1);
				}
				break;
			default:
				if(CheckElectric()) {
					SendHeat();
				}else {
					Anim.SetInteger("State", 0);
					State = 0;
				}
				break;
		}
		base.Frame();
	}

	public void SendHeat() {
		// Each probe starts at the heater's edge and reaches half a unit, so only directly
		// adjacent items are touched.
		RaycastHit2D upHit = Physics2D.Raycast(transform.position + Vector3.up * 0.5f, Vector2.up, 0.5f, layerMask);
		if(upHit.collider != null) {
			upHit.collider.GetComponent<ItemBaseController>().AbsorHeat();
		}
		RaycastHit2D leftHit = Physics2D.Raycast(transform.position + Vector3.left * 0.5f, -Vector2.right , 0.5f, layerMask);
		if(leftHit.collider != null) {
			// A cannon on the left receives -1 and fires only if its own GetDirInt is also -1; the
			// right side passes 1 in the same way.
			leftHit.collider.GetComponent<ItemBaseController>().GetFire(-1);
		}
		RaycastHit2D rightHit = Physics2D.Raycast(transform.position + Vector3.right * 0.5f, Vector2.right, 0.5f, layerMask);
		if(rightHit.collider != null) {
			rightHit.collider.GetComponent<ItemBaseController>().GetFire(1);
		}
	}
}
