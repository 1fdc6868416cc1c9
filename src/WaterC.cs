/*
 * Falling water drop that registers in LevelEx.WaterList and moves down 0.15 units per physics
 * step. It leaves below y=-12 or on touching an item on layers 8, 13 or 14 other than GodObj. A
 * PowerGenerator clone is sent GetWater first.
 */
using System.Collections.Generic;
using UnityEngine;

public class WaterC : MonoBehaviour {
	public GameObject GodObj;
	Vector3 Speed = new Vector3(0, -0.15f, 0);

	void Start () {
		LevelEx.WaterList.Add(this.gameObject);
	}

	void FixedUpdate () {
		transform.position += Speed;
		if (transform.position.y < -12) {
			// The collider is turned off before the delayed destroy so the drop raises no further
			// triggers in the meantime.
			GetComponent<PolygonCollider2D>().enabled = false;
			LevelEx.WaterList.Remove(this.gameObject);
			Destroy(this.gameObject, 0.1f);
		}
	}

	public virtual void OnTriggerEnter2D(Collider2D collisionInfo) {
		if (GodObj == collisionInfo.gameObject)
			return;

		if (collisionInfo.gameObject.layer == 13 || 
		    collisionInfo.gameObject.layer == 14 ||
		    collisionInfo.gameObject.layer == 8) {
			ItemBaseController ibc = collisionInfo.GetComponent<ItemBaseController>();
		
			if (ibc == null)
				return;

			if (ibc.name == ItemFlag.PowerGenerator.ToString () + "(Clone)") {
				ibc.GetWater ();
			}

			GetComponent<PolygonCollider2D>().enabled = false;
			LevelEx.WaterList.Remove(this.gameObject);
			Destroy(this.gameObject, 0.1f);
		}
	}
}
