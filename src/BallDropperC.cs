/*
 * Drops one ball when powered: once current reaches it in state 0, it charges for 20 frames, and
 * if still powered it spawns a falling Ball at its own position under its parent. isDropped blocks
 * any further drop until Reset clears it.
 */
using UnityEngine;

public class BallDropperC : ItemBaseController {
	private ItemPrefabs itemPrefabs;
	private bool isDropped;

	//------------------------------
	public override void AwakeInit() {
		Flag = (int)ItemFlag.BallDropper;
		itemPrefabs = GameObject.Find("ItemPrefabsParent").GetComponent<ItemPrefabs>();
	}

	public override void Frame() {
		// State 0 waits for power, 1 is a 20-frame charge, 2 has dropped its one ball until Reset.
		switch(State) {
			case 0:
				if(CheckElectric() && !isDropped) {
					counter = 0;
					State = 1;
				}
				break;
			case 1:
				counter++;
				if(counter == 20) {
					// Losing power on the twentieth frame sends it back to waiting without a ball.
					if(!CheckElectric()) {
						counter = 0;
						State = 0;
						return;
					}
					GameObject child = Instantiate(itemPrefabs.Ball, transform.position, Quaternion.Euler(Vector3.zero));
					child.transform.SetParent(transform.parent);
					child.GetComponent<BallC>().Set(this, 0);
					Anim.SetInteger("State", 1);
					State = 2;
					isDropped = true;
				}
				break;
		}
		base.Frame();
	}

	public override bool Reset() {
		isDropped = false;
		return base.Reset();
	}
}
