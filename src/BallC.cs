using UnityEngine;

/// <summary>
/// The Cannon's ball of death and the Ball Dropper's ball. It flies sideways or falls, bombs every
/// live item it touches other than its owner, and is gone once it leaves the grid.
/// </summary>
public class BallC : MonoBehaviour {
	ItemBaseController GodIbc;
	Vector3 Speed = Vector3.zero;

	void Start() {
		LevelEx.BallList.Add(this.gameObject);
	}

	/// <summary>
	/// dir -1 or 1 flies left or right, 0 falls.
	/// </summary>
	public void Set(ItemBaseController owner, int dir) {
		GodIbc = owner;
		transform.position = owner.transform.position;
		Speed = dir == 0 ? new Vector3(0, -0.1f, 0) : new Vector3(dir * 0.1f, 0, 0);
	}

	void FixedUpdate() {
		transform.position += Speed;
		if (transform.position.x < 0 || transform.position.x > 12 || transform.position.y > 0 || transform.position.y < -12) {
			LevelEx.BallList.Remove(this.gameObject);
			Destroy(this.gameObject);
		}
	}

	void OnTriggerEnter2D(Collider2D collisionInfo) {
		ItemBaseController ibc = collisionInfo.GetComponent<ItemBaseController>();
		if (ibc == null || ibc == GodIbc || !ibc.IsAlive()) {
			return;
		}
		ibc.Bombed(Speed.x * 1.1f, 0.083f);
		Ex.AudioPlayer().Play("Ball", 1);
	}
}
