/*
 * A robot that, once powered, swims in a straight line and turns a quarter when blocked, cycling
 * left, up, right, down. Each turn goes back through the start-up states, so it pauses 22 frames
 * before moving again.
 */
using UnityEngine;

public class JellyfishBotC : ItemBaseController {
	public int dirX = -1;
	public int dirY;
	private int layerMask = mDrag + mGridTile + mBackground;
	private Vector2 size = new Vector2(0.66f, 0.66f);
	public bool isMove;

	//----------------------------------
	public override void AwakeInit() {
		Flag = (int)ItemFlag.JellyfishBot;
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
					State = 3;
				}
				break;
			case 2:
				if(isDragging)
					return;
				if(!CheckMove()) {
					counter = 0;
					if(dirX == -1 && dirY == 0) {
						dirX = 0;
						dirY = -1;
					}else if(dirX == 0 && dirY == -1) {
						dirX = 1;
						dirY = 0;
					}else if(dirX == 1 && dirY == 0) {
						dirX = 0;
						dirY = 1;
					}else if(dirX == 0 && dirY == 1) {
						dirX = -1;
						dirY = 0;
					}
					State = 1;
					return;
				}else {
					if(!isMove) {
						// dirY is negated here, so dirY -1 moves up, which matches the ray
						// direction and the top limit at y -0.5.
						transform.position += new Vector3(dirX * 0.0833f, -dirY * 0.0833f);
					}else {
						// When isMove is set, the robot holds still for one step to keep a gap
						// behind the jellyfish ahead.
						isMove = false;
					}
				}
				break;
			case 3:
				counter++;
				if(counter == 22) {
					State = 2;
				}
				break;
		}
		base.Frame();
	}

	public bool CheckMove() {
		if((dirX == -1 && transform.position.x <= 0.5f) || (dirX == 1 && transform.position.x >= 11.5f) || (dirY == -1 && transform.position.y >= -0.5f) || (dirY == 1 && transform.position.y <= -11.5f))
			return false;
		Vector3 rayDir = Vector3.left;
		if(dirX == 1) {
			rayDir = Vector3.right;
		}else if(dirX == -1) {
			rayDir = Vector3.left;
		}else if(dirY == -1) {
			rayDir = Vector3.up;
		}else if(dirY == 1) {
			rayDir = Vector3.down;
		}
		RaycastHit2D rh = Physics2D.BoxCast(transform.position + rayDir * RayOffset, GetRaySize(rayDir), 0, rayDir, 0, layerMask);
		if(rh.collider != null) {
			// An active drill moving the same horizontal way does not block it.
			if(dirX != 0 && rh.collider.name == "DrillMachine(Clone)") {
				ItemBaseController ibc = rh.collider.GetComponent<ItemBaseController>();
				if(ibc.State != 0 && ibc.GetDirInt() == dirX) {
					return true;
				}
			}
			// A spring blocks only vertical movement.
			if(dirX == 0 || rh.collider.name != "Spring(Clone)") {
				if(rh.collider.name == "JellyfishBot(Clone)") {
					JellyfishBotC jbc = rh.collider.GetComponent<JellyfishBotC>();
					if(jbc.dirX == dirX && jbc.dirY == dirY && (jbc.State == 2 || jbc.State == 3)) {
						// A jellyfish ahead that is going the same way and is within one unit sets
						// isMove, so this one pauses a frame. If it is farther away, or the hit is
						// anything else, the robot is blocked.
						if(Vector2.Distance(transform.position, rh.collider.transform.position) <= 1) {
							isMove = true;
						}else {
							return false;
						}
					}else {
						return false;
					}
				}else {
					return false;
				}
			}
		}
		return true;
	}

	public override bool Springed(int dir) {
		// A spring that faces its horizontal heading reverses dirX in place, without the pause a
		// turn causes.
		if(State == 2 && dirX == dir) {
			dirX *= -1;
			return true;
		}
		return false;
	}

	public override bool Reset() {
		// Reset restores the leftward starting heading.
		dirX = -1;
		dirY = 0;
		return base.Reset(); 
	}
}
