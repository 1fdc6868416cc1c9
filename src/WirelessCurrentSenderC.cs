/*
 * Once its cell carries current, the sender waits 20 ticks, plays Find and lets its SearchC report
 * a receiver through SetFindDone. AngleDone then picks State 3 or State 4. State 3 fires a Flash
 * at the receiver every third tick while power and receiver remain; State 4 idles 61 ticks before
 * retrying.
 */
using UnityEngine;

public class WirelessCurrentSenderC : ItemBaseController {
	public GameObject Flash;
	private ItemPrefabs itemPrefabs;

	private SearchC sc;

	public ItemBaseController WCReceiver;

	public GameObject Search;

	public override void AwakeInit() {
		Flag = (int)ItemFlag.WirelessCurrentSender;
		itemPrefabs = GameObject.Find("ItemPrefabsParent").GetComponent<ItemPrefabs>();
		sc = Search.GetComponent<SearchC>();
		sc.findWireless = true;
		sc.FindDone = SetFindDone;
		sc.isFindDone = false;
	}

	public override void Frame() {
		if (State == 0) {
			if (CheckElectric()) {
				WCReceiver = null;
				State = 1;
				counter = 0;
			}
} else if (State == 1) {
			counter++;
			if (counter == 20) {
				counter = 0;
				State = 2;
				Anim.SetTrigger("Find");
				sc.isFindDone = false;
			}
} else if (State == 2) {
		} else if (State == 3) {
			if (!CheckElectric() || !WCReceiver.IsAlive() || !WCReceiver.isGrid()) {
				State = 0;
			} else {
				// The counter runs 0, 1, 2 and fires on the third tick, then restarts at 0.
				if (counter == 2) {
					counter = 0;
					GameObject go = Instantiate(itemPrefabs.Flash, transform.position, Quaternion.Euler(Vector3.zero));
					go.transform.SetParent(transform.parent);
					FlashC flash = go.GetComponent<FlashC>();

					flash.Receiver = WCReceiver;
				} else {
					counter++;
				}
			}
} else if (State == 4) { // 인식못함
			counter++;
			if (counter > 60) {
				State = 0;
			}
} 
		base.Frame();
	}

	void SetFindDone(GameObject obj) {
		// Search results that arrive outside State 2 are ignored.
		if (State == 2) {
			WCReceiver = obj.GetComponent<ItemBaseController>();
			Ex.AudioPlayer().Play("Search", 1);
		}
	}

	public void AngleDone() {
		if (WCReceiver != null) {
			State = 3;
			counter = 0;
		} else {
			State = 4;
			counter = 0;
		}
	}

	public override bool Reset() {
		return base.Reset();
	}

}
