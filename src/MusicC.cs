/*
 * A music note spawned by an item and registered in LevelEx.MusciList. Set chooses the kind: type
 * 1 fades in and out near the owner, and type 2 drifts sideways while bobbing. On every third
 * FixedUpdate, CheckItem probes its position and notifies any item there other than the owner. The
 * note removes itself from the list before it is destroyed.
 */
using UnityEngine;

public class MusicC : MonoBehaviour {
		private ItemBaseController GodIbc;
		private int dir;
		private float realX;
		private float realY;
		private float angle;
		private int alpha;
		int alphaStep = 8;
		bool isShow;
		SpriteRenderer sr;
		int layerMask = ItemBaseController.mGridTile + ItemBaseController.mDrag;
		int counter;
		int State;
		private void Start () {
				LevelEx.MusciList.Add (this.gameObject);
		}
		/// <summary>
		/// Must run before the first FixedUpdate, because it assigns the sprite renderer and owner.
		/// Type 1 is placed within 0.4 of the owner plus the offset.
		/// </summary>
		public void Set (ItemBaseController ibc, int type, int dir, int ox = 0, int oy = 0) {
				sr = GetComponent<SpriteRenderer> ();
				GodIbc = ibc;
				State = type;
				this.dir = dir;
				if (type == 1) {
						float posX = GodIbc.transform.position.x + ox + Random.Range (-0.4f, 0.4f);
						float posY = GodIbc.transform.position.y + oy + Random.Range (-0.4f, 0.4f);
						transform.position = new Vector3 (posX, posY, 0);
						alpha = 0;
						SetAlpha (0);
						isShow = true;
				} else {
						transform.position = GodIbc.transform.position;
						realY = GodIbc.transform.position.y;
						realX = GodIbc.transform.position.x;
						angle = Random.Range (0, 360);
				}
		}
		void SetAlpha (int a) {
				sr.color = new Color32 (255,255,255,(byte)a);
		}
		public void FixedUpdate () {
				// The counter goes 0, 1, 2, so CheckItem runs on every third step.
				if (counter > 1) {
						counter = 0;
						CheckItem ();
				} else {
						counter++;
				}
				if (State == 1) {
						if (isShow) {
								// Fading in by 8 passes 240 at 248 after 31 steps. Fading out then
								// falls below 25 at 24 after 28 more steps, when the note is
								// destroyed.
								alpha += alphaStep;
								SetAlpha (alpha);
								if (alpha > 240) {
										isShow = false;
								}
						} else {
								alpha -= alphaStep;
								SetAlpha (alpha);
								if (alpha < 25) {
										if (LevelEx.MusciList.Contains (gameObject)) {
												LevelEx.MusciList.Remove (gameObject);
										}
										Destroy (gameObject);
								}
						}
				} else if (State == 2) {
						float posX = transform.position.x;
						float posY = transform.position.y;
						// Moves 0.1389 per step against dir, so a positive dir moves left.
						posX -= 0.1389f * dir;
						// Bobs around the owner's current height while it lives, otherwise around
						// the spawn height.
						if (GodIbc.IsAlive()) {
								posY = GodIbc.transform.position.y + 0.1389f * Mathf.Sin (angle * 5);
						} else {
								posY = realY + 0.1389f * Mathf.Sin (angle * 5);
						}
						transform.position = new Vector3 (posX, posY, 0);
						angle += 5;
						// Destroyed once outside x 0 to 12.
						if ((transform.position.x < 0) || (transform.position.x > 12)) {
								if (LevelEx.MusciList.Contains (gameObject)) {
										LevelEx.MusciList.Remove (gameObject);
								}
								Destroy (gameObject);
						}
				}	
		}
		void CheckItem () {
				if (State == 1) {
						Collider2D collider = Physics2D.OverlapPoint (transform.position, layerMask);
						if (collider != null) {
								ItemBaseController other = collider.GetComponent<ItemBaseController> ();
								if (other != GodIbc) {
										other.ListenMusic ();
								}
						}
				} else if (State == 2) {
						// Probes at the spawn height rather than the bobbing height, so the bob
						// does not change what is hit.
						Collider2D collider = Physics2D.OverlapPoint (new Vector2 (transform.position.x, realY), layerMask);
						if (collider != null) {
								ItemBaseController other = collider.GetComponent<ItemBaseController> ();
								if (other != GodIbc) {
										// Distance travelled from the spawn point, rounded; 2.6
										// units gives 3.
										int n = Mathf.RoundToInt (Mathf.Abs (transform.position.x - realX));
										other.ListenMusic ();
										other.PlayMusic (n);
								}
						}
				}
		}
}
