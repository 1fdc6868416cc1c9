/*
 * A cannon that fires one ball when it is powered, or heated from the side it faces. Frame holds a
 * trigger for 20 frames, plays the sound on frame 8 of state 2, and on frame 15 spawns a BallC
 * aimed along its facing. It then moves to state 3.
 */
using UnityEngine;

public class CannonC : ItemBaseController {
	private ItemPrefabs itemPrefabs;
	private bool isFire;
	private bool isCannon = true;

	//------------------------------
	public override void AwakeInit() {
		Flag = (int)ItemFlag.Cannon;
		Direction = Vector3.left;
		ReceiveRotation = true;
		itemPrefabs = GameObject.Find("ItemPrefabsParent").GetComponent<ItemPrefabs>();
	}

	public override void Frame() {
		switch(State) {
			case 0:
				if(CheckElectric() || isFire) {
					counter = 0;
					State = 1;
					isFire = false;
				} 
				break;
			case 1:
				if(!isCannon) {
					State = 3;
					counter = 0;
				}
				counter++;
				// At frame 20 there must be power, or a GetFire received since the wait began,
				// because isFire was cleared on entry; otherwise the cannon goes back to waiting.
				if(counter == 20) {
					if(!CheckElectric() && !isFire) {
						counter = 0;
						State = 0;
						return;
					}else {
						counter = 0;
						State = 2;
					}
				}
				break;
			case 2:
				counter++;
				if(counter == 8) {
					Ex.AudioPlayer().Play("Connon", 1);
				}
				if(counter > 14) {
					GameObject child = Instantiate(itemPrefabs.Ball, transform.position, Quaternion.Euler(Vector3.zero));
					child.transform.SetParent(transform.parent);
               		BallC ball = child.GetComponent<BallC>();
                	ball.Set(this, GetDirInt());
					Anim.SetTrigger("Connon");
					State = 3;
					counter = 0;
					// Only Reset clears this, so later triggers jump from state 1 straight to
					// state 3 without firing.
					isCannon = false;
				}
				break;
		}
		base.Frame();
	}
						
	public override void GetFire(int dir) {
		// Fire from the other side is ignored.
		if(GetDirInt() == dir) 
			isFire = true;
	}

	public override bool Reset() {
		isCannon = true;
		return base.Reset();
	}
}
