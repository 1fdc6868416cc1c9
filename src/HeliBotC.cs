/*
 * A helicopter robot that, once powered, descends until it lands on a grid item and then lifts
 * that item upward until blocked. Its animation starts at frame 20, and at frame 40 it goes on
 * only if still powered. State 2 descends, state 3 lifts the target and state 4 rises empty; after
 * stopping, it rests 50 frames.
 */
using UnityEngine;

public class HeliBotC : ItemBaseController {
	private int layerMask = mGridTile + mDrag;
	private ItemBaseController HeliTarget;

	//-------------------------------
	public override void AwakeInit() {
		Flag = (int)ItemFlag.HeliBot;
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
				}
				if(counter == 38) {
					State = 6;
				}
				break;
			case 6:
				counter++;
				if(counter == 40) {
					counter = 0;
					if(!CheckElectric()) {
						Anim.SetInteger("State", 0);
						State = 0;
					}else {
						State = 2;
					}
				}
				break;
			case 2:
				if(isDragging) 
					return;
				if(counter < 20)
					counter++;
				if(CheckTarget()) {
					// It descends 0.0713 units per frame while nothing below stops it.
					transform.position -= new Vector3(0, 0.0713f, 0);
				}else if(HeliTarget != null){
					counter = 0;
					State = 3;	
				}else {
					counter = 0;
					Anim.SetInteger("State", 0);
					State = 5;
				}
				break;
			case 3:
				if(CheckMove()) {
					RaycastHit2D rh = Physics2D.BoxCast(transform.position + Vector3.down * 0.55f, GetRaySize(Vector3.down), 0, Vector3.down, 0, layerMask);
					if(HeliTarget != null && rh.collider != null && rh.collider.gameObject == HeliTarget.gameObject) {
						// The load rises only while it is more than one unit below, so it hangs
						// about one unit under the bot.
						if(Mathf.Abs(HeliTarget.transform.position.y - transform.position.y) > 1) {
							HeliTarget.transform.position += new Vector3(0, 0.0342f, 0);
						}
						transform.position += new Vector3(0, 0.0342f, 0);
					}else {
						// Once the target is no longer beneath it, the bot climbs alone at the
						// faster rate of 0.055 per frame.
						State = 4;
					}
				}else {
					HeliTarget = null;
					Anim.SetInteger("State", 0);
					State = 5;
				}
				break;
			case 4:
				if(CheckMove()) {
					transform.position += new Vector3(0, 0.055f, 0);
					
				}else {
					Anim.SetInteger("State", 0);
					State = 5;
				}
				break;
			default:
				counter++;
				if(counter == 50) {
					State = 0;
				}
				break;

		}
		base.Frame();
	}

	public bool CheckMove() {
		if(transform.position.y >= -0.5f)
			return false;
		RaycastHit2D hit = Physics2D.BoxCast(transform.position + Vector3.up * RayOffset, GetRaySize(Vector3.up), 0, Vector3.up, 0, layerMask);
		if(hit.collider != null) {
			ItemBaseController ibc = hit.collider.GetComponent<ItemBaseController>();
			if(State == 3 && ibc.name == "HeliBot(Clone)") {
				if(ibc.State == 3 || ibc.State == 2) {
					// Under another helicopter that is lifting or descending, it steps down first,
					// so the climb in state 3 leaves its height unchanged for this frame.
					transform.position -= new Vector3(0, 0.0342f, 0);
					return true;
				}
			}
			return false;
		}
		return true;
	}

	public bool CheckTarget() {
		if(transform.position.y <= -11.5f)
			return false;
		RaycastHit2D hit = Physics2D.BoxCast(transform.position + Vector3.down * RayOffset, GetRaySize(Vector3.down), 0, Vector3.down, 0, layerMask);
		if(hit.collider != null) {
			ItemBaseController ibc = hit.collider.GetComponent<ItemBaseController>();
			// The bot flies through non-grid items below it.
			if(!ibc.isGrid())
				return true;
			if(ibc.name != "HeliBot(Clone)" || (ibc.State != 6 && ibc.State != 2)) {
				HeliTarget = ibc;
				// The power supply and the target block the descent without being lifted, which
				// leads to the rest state.
				if(ibc.name == "MainPowerSupply(Clone)" || ibc.name == "Target(Clone)") {
					HeliTarget = null;
				}
				return false;
			}
		}
		return true;
	}
}
