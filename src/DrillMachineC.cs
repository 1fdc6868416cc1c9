/*
 * A drill that, after a 10-frame start, hits whatever is just in front of it on every frame it
 * stays powered. It stops once power is lost.
 */
using UnityEngine;

public class DrillMachineC : ItemBaseController {
	private int layerMask = mGridTile;

	//-------------------------------
	public override void AwakeInit() {
		Flag = (int)ItemFlag.DrillMachine;
		Direction = Vector3.left;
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
				if(counter == 10) {
					counter = 0;
					State = 2;
					Anim.SetInteger("State", 1);
				}
				break;
			default:
				if(CheckElectric()) {
					DrillThrow();
				}else {
					counter = 0;
					State = 0;
					Anim.SetInteger("State", 0);
				}
				break;
		}
		base.Frame();
	}

	public override bool Thrust(int dir, bool isForced = false) { 
		// While drilling it can be pushed only along its own facing, 0.0342 units per push, and
		// never past x 0.5 or 11.5; other pushes go to the base.
		if(State == 2 && dir == GetDirInt()) {
			if((dir == -1 && transform.position.x <= 0.5f) || (dir == 1 && transform.position.x >= 11.5f)) {
				return false;
			}
			transform.position = new Vector3(transform.position.x + dir * 0.0342f, transform.position.y, transform.position.z);
			return true;
		}
		return base.Thrust(dir, isForced); 
	}

	private void DrillThrow() {
		RaycastHit2D hit = Physics2D.BoxCast(transform.position + Direction * (RayOffset + 0.1f), GetRaySize(Vector3.left),0, Direction, 0, layerMask);
		Collider2D collider = hit.collider;
		if(collider != null) {
			ItemBaseController ibc = collider.GetComponent<ItemBaseController>();
			// Each powered frame calls Bombed on the hit item, with 0.11 signed by the drill's
			// facing.
			ibc.Bombed(GetDirInt() * 0.11f, 0.083f);
            Ex.AudioPlayer().Play("Ball", 1);
			if(ibc.name == "DrillMachine(Clone)") {
				// Two running drills that face each other both bomb each other back.
				if(ibc.State == 2 && ibc.GetDirInt() != GetDirInt()) {
					Bombed(-GetDirInt() * 0.11f, 0.083f);
				}
			}
		}
	}
}
