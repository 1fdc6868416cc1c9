/*
 * A conveyor robot that, once powered, rolls along its facing and carries whatever sits on top of
 * it. After 18 plus 2 frames of start-up it moves in state 2 until blocked. It then rests 50
 * frames before it can be powered again.
 */
using UnityEngine;

public class CarrierBotC : ItemBaseController {
	private int layerMask = mGridTile;

	//-------------------------------
	public override void AwakeInit() {
		Flag = (int)ItemFlag.CarrierBot;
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
				if(counter == 18) {
					State = 4;
				}
				break;
			case 4:
				counter++;
				if(counter == 20) {
					Anim.SetInteger("State", 1);
					State = 2;
				}
				break;
			case 2:
				// While it is dragged it neither moves nor counts.
				if(isDragging) 
					return;
				if(CheckMove()) {
					CheckTarget();
					// It moves 0.0342 units per frame, so one grid unit takes about 29 frames.
					transform.position += new Vector3(Direction.x * 0.0342f, 0);
				}else {
					counter = 0;
					State = 3;	
					Anim.SetInteger("State", 0);	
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

	public void CheckTarget() {
		Collider2D collider = Physics2D.OverlapPoint(transform.position + Vector3.up, layerMask);
		if(collider != null) {
			// Only items level with or ahead of the bot's centre are pushed; items behind it are
			// left alone.
			if((Direction == Vector3.left && collider.transform.position.x >= transform.position.x) ||
			(Direction == Vector3.right && collider.transform.position.x <= transform.position.x)) {
				collider.GetComponent<ItemBaseController>().Thrust(GetDirInt(), true);
			}
		}
	}

	public bool CheckMove() {
		if((Direction == Vector3.left && transform.position.x < 0.5f) || (Vector3.right == Direction && transform.position.x > 11.5f))
			return false;
		RaycastHit2D hit = Physics2D.BoxCast(transform.position + Direction * RayOffset, GetRaySize(Direction),0, Direction, 0, layerMask);
		if(hit.collider != null) {
			ItemBaseController ibc = hit.collider.GetComponent<ItemBaseController>();
			if(hit.collider.name != "Spring(Clone)") {
				// A hit blocks the bot unless it is a spring, or a CarrierBot or PushBot facing
				// the same way in state 2 or 4, or a PullerBot facing the same way in state 2 or
				// 6.
				if(ibc.name != "CarrierBot(Clone)" || ibc.GetDirInt() != GetDirInt() || (ibc.State != 2 && ibc.State != 4)) {
					if(ibc.name != "PushBot(Clone)" || GetDirInt() != ibc.GetDirInt() || (ibc.State != 2 && ibc.State != 4)) {
						if(ibc.name != "PullerBot(Clone)" || GetDirInt() != ibc.GetDirInt() || (ibc.State != 2 && ibc.State != 6)) {
							return false;
						}
					}	
				} 
			}
		}
		return true;
	}

	public override bool Springed(int dir) {
		if(State == 2 && dir == GetDirInt()) {
			RotationMe();
			return true;
		}
		return false;
	}
}
