/*
 * A flash that glides toward its Receiver and, on touching it, powers it and removes itself from
 * LevelEx.FlashList.
 */
using System.Collections.Generic;
using UnityEngine;

public class FlashC : MonoBehaviour {
	public ItemBaseController Receiver;

	//------------------------------
	void Start() {
		LevelEx.FlashList.Add(this.gameObject);
	}

	void FixedUpdate() {
		if(Receiver != null) {
			// It moves at 5 units per second; inside FixedUpdate, deltaTime is the fixed step.
			transform.position = Vector3.MoveTowards(transform.position, Receiver.transform.position, Time.deltaTime * 5);
		}
	}

	public void OnTriggerEnter2D(Collider2D collisionInfo) {
		if(collisionInfo.name == "WirelessCurrentReceiver(Clone)") {
			if(Receiver.gameObject != collisionInfo.gameObject)
				return;
			Receiver.SendElectric();
			// The collider is turned off so that a second overlap during the 0.1-second destroy
			// delay cannot power the receiver again.
			GetComponent<CircleCollider2D>().enabled = false;
			LevelEx.FlashList.Remove(this.gameObject);
			Destroy(this.gameObject, 0.1f);
		}
	}
}
