/*
 * Wind chime that rings while it keeps feeling air. FeelTheAir latches a flag, and Frame's states
 * use it to confirm the wind, ring the chime and, after enough gusts, send music outward.
 */
using UnityEngine;

public class WindChimeC : ItemBaseController {
	private ItemPrefabs itemPrefabs;
	int musicInt;
	bool Air = false;
	int airDistance;
	int layerMask = mDrag + mGridTile + mBackground;

	public override void AwakeInit() {
		Flag = (int)ItemFlag.WindChime;
		itemPrefabs = GameObject.Find("ItemPrefabsParent").GetComponent<ItemPrefabs>();
	}

	public override void Frame () {
		if (State == 0) {
			if (Air) {
				Air = false;
				counter = 0;
				State = 1;
			}
		} else if (State == 1) {
			counter++;
			// Air latched at any point during the ten-tick wait confirms the wind; otherwise the
			// chime returns to idle.
			if (counter == 10) {
				if (Air) {
					Air = false;
					counter = 0;
					Anim.SetInteger("State", 1);
					musicInt = 0;
					State = 2;

					Ex.AudioPlayer().Play("Windchimes", airDistance);
				} else {
					State = 0;
				}
			}
} else if (State == 2) {
			if (Air) {
				Air = false;
				counter = 0;
				musicInt++;
				// On every sixteenth gust while ringing, SendMusic spawns one Music object for
				// each of the nine (j, i) pairs from -1 to 1, including (0, 0).
				if (musicInt > 15) {
					SendMusic();
					musicInt = 0;
				}
			} else {
				counter++;
				// Eleven ticks without air stop the ringing.
				if (counter > 10) {
					State = 0;
					Anim.SetInteger("State", 0);
				}
			}
} 
		base.Frame ();
	}

	public void SendMusic() {
		for (int i = -1; i < 2; i++) {
			for (int j = -1; j < 2; j++) {
				GameObject go = Instantiate(itemPrefabs.Music, transform.position, Quaternion.Euler(Vector3.zero));
				go.transform.SetParent(transform.parent);
				MusicC mc = go.GetComponent<MusicC>();
				mc.Set(this, 1, 0, j, i);
				LevelEx.MusciList.Add(go);
			}
		}
	}

	public override void FeelTheAir(float distance = 0) {
		airDistance = Mathf.RoundToInt(distance);
		Air = true;
	}

	public override void Neutrialize() {
		Air = false;
		base.Neutrialize();
	}
}
