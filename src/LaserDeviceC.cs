/*
 * A laser emitter that redraws its beam each frame while powered. After power and a 20-frame
 * warm-up, Frame clears the point list and calls FindFeeder from half a unit in front of the
 * device. FindFeeder raycasts, appends points, recurses at mirrors to bend the beam and calls
 * FeedLaser on feeders it reaches. DrawLine turns each consecutive pair of points into one
 * LineRenderer segment, adding renderers as needed and hiding unused ones. Power loss, Bombed and
 * Reset all clear the list and redraw, which hides every segment.
 */
using UnityEngine;
using System.Collections.Generic;

public class LaserDeviceC : ItemBaseController {
		public GameObject Line;
		private GameObject BindLaserObj;
		public List<LineRenderer> LineList = new List<LineRenderer>();
		private bool isPlaySfx = true;
		private int layerMask = mGrid + mBackground;
		/// <summary>
		/// Beam corners in order; n points make n-1 drawn segments.
		/// </summary>
		List<Vector3> linePosList = new List<Vector3>();
		private Vector3 lastDir = Vector3.zero;
		public override void AwakeInit () {
				Flag = (int)ItemFlag.LaserDevice;
				Direction = Vector3.left;
				ReceiveRotation = true;
		}
		/// <summary>
		/// Segment renderers are created on demand and kept in LineList; the spawn position does
		/// not matter because DrawLine sets both end points.
		/// </summary>
		void addLine () {
				GameObject lineObj = Instantiate (Line, new Vector3 (-5, 5, -1), Quaternion.Euler (Vector3.zero));
				LineRenderer lr = lineObj.GetComponent<LineRenderer> ();
				lineObj.transform.parent = transform.parent;
				lr.sortingOrder = 8;
				LineList.Add (lr);
		}
		/// <summary>
		/// Example: 4 points and 2 renderers give 3 segments, so one renderer is added. An empty
		/// list gives -1 segments and hides every renderer by setting 0 vertices.
		/// </summary>
		void DrawLine () {
				int listCount = linePosList.Count - 1;
				int l = listCount - LineList.Count;
				if (l > 0) {
						for (int i = 0; i < l; i++) {
								addLine ();
						}
				}
				for (int j = 0; j < LineList.Count; j++) {
						if (j < listCount) {
								LineList [j].SetVertexCount (2);
								LineList [j].SetPosition (0, new Vector3 (linePosList [j].x, linePosList [j].y, -1));
								LineList [j].SetPosition (1, new Vector3 (linePosList [j + 1].x, linePosList [j + 1].y, -1));
						} else {
								LineList [j].SetVertexCount (0);
						}
				}
		}
		public override void Frame () {
				switch (State) {
				case 0:
						if (CheckElectric ()) {
								counter = 0;
								State = 1;
						}
						break;
				case 1:
						counter++;
						if (counter == 20) {
								counter = 0;
								State = 2;
								// Rearms the sound so the laser sound plays once per power-on, not
								// every frame.
								isPlaySfx = true;
						}
						break;
				default:
						if (CheckElectric ()) {
								linePosList.Clear ();
								if (isPlaySfx) {
										isPlaySfx = false;
										Ex.AudioPlayer ().Play ("Laser", 1);
								}
								FindFeeder (transform.position + Direction * 0.5f, Direction, gameObject);
								// FindFeeder always adds its start point first, so index 0 exists;
								// it is moved back to the device centre so the beam is drawn from
								// the device itself.
								linePosList [0] = transform.position;
								DrawLine ();
								counter = 0;
						} else {
								linePosList.Clear ();
								DrawLine ();
								State = 0;
						}
						break;
				}
				base.Frame ();
		}
		public override void Bombed (float bombx, float bomby) {
				linePosList.Clear ();
				DrawLine ();
				State = 0;
				base.Bombed (bombx, bomby);
		}
		public override bool Reset() {
				linePosList.Clear();
				DrawLine ();
				return base.Reset() ;
		}
		/// <summary>
		/// Appends pos, then handles the hits of a 12-unit RaycastAll in order. The collider of
		/// obj, either the device or the mirror that bent the beam, is skipped. Handling stops at
		/// the first hit that ends or redirects the beam.
		/// </summary>
		void FindFeeder (Vector3 pos, Vector3 Dir, GameObject obj) {
				lastDir = Dir;
				linePosList.Add (pos);
				RaycastHit2D[] hits = Physics2D.RaycastAll (pos, Dir, 12, layerMask);
				if (hits.Length == 0) {
						if (BindLaserObj != null) {
								BindLaserObj.GetComponent<ItemBaseController> ().FeedLaser ();
						}
						BindLaserObj = null;
						// With nothing hit, the beam ends on the board edge in its direction: x 0
						// or 12, or y 0 or -12.
						Vector3 EPosition = Vector3.zero;
						if (Dir == Vector3.left) {
								EPosition = new Vector3 (0, pos.y, pos.z);	
						} else if (Dir == Vector3.right) {
								EPosition = new Vector3 (12, pos.y, pos.z);	
						} else if (Dir == Vector3.up) {
								EPosition = new Vector3 (pos.x, 0, pos.z);	
						} else if (Dir == Vector3.down) {
								EPosition = new Vector3 (pos.x, -12, pos.z);	
						}
						linePosList.Add (EPosition);
						return ;
				}

				for (int i = 0; i < hits.Length; i++) {
						RaycastHit2D rh2d = hits [i];
						if (rh2d.collider.gameObject == obj) {
								continue;
						}
						if (rh2d.collider != null) {
								if (rh2d.collider.name == "LaserFeeder") {
										// Only horizontal beams feed a feeder. The drawn end goes
										// 0.3 past the hit point for a horizontal beam and 0.1
										// past it for a vertical one.
										if (Dir != Vector3.down && Dir != Vector3.up) {
											rh2d.collider.transform.parent.GetComponent<ItemBaseController> ().FeedLaser ();
											linePosList.Add (new Vector3 (rh2d.point.x, rh2d.point.y) + Dir * 0.3f);
										} else {
											linePosList.Add (new Vector3 (rh2d.point.x, rh2d.point.y) + Dir * 0.1f);
										}
								} else if (rh2d.collider.name == "MirrorD") {
										ItemBaseController mirrorD = rh2d.collider.transform.parent.GetComponent<ItemBaseController> ();
										// A MirrorD bends a left or right beam downward and an
										// upward beam left or right, following the mirror's
										// Direction. The new trace starts 0.2 past the hit point,
										// so a left beam hitting (3,-2) continues down from
										// (2.8,-2). Otherwise the beam stops at the mirror.
										if (mirrorD.Direction != Dir && Dir != Vector3.down) {
												if (Dir == Vector3.left) {
														FindFeeder (rh2d.point + new Vector2 (-0.2f, 0), Vector3.down, rh2d.collider.gameObject);
												} else if (Dir == Vector3.right) {
														FindFeeder (rh2d.point + new Vector2 (0.2f, 0), Vector3.down, rh2d.collider.gameObject);
												} else if (Dir == Vector3.up) {
														if (mirrorD.Direction == Vector3.left) {
																FindFeeder (rh2d.point + new Vector2 (0, 0.2f), Vector3.left, rh2d.collider.gameObject);
														} else {
																FindFeeder (rh2d.point + new Vector2 (0, 0.2f), Vector3.right, rh2d.collider.gameObject);
														}
												}
										} else {
												linePosList.Add (new Vector3 (rh2d.point.x, rh2d.point.y) + Dir * 0.1f);
										}
								} else if (rh2d.collider.name == "MirrorU") {
										ItemBaseController mirrorU = rh2d.collider.transform.parent.GetComponent<ItemBaseController> ();
										// MirrorU mirrors that rule: horizontal beams turn upward,
										// and a downward beam turns right or left by the mirror's
										// Direction.
										if (mirrorU.Direction != Dir && Dir != Vector3.up) {
												if (Dir == Vector3.left) {
														FindFeeder (rh2d.point + new Vector2 (-0.2f, 0), Vector3.up, rh2d.collider.gameObject);
												} else if (Dir == Vector3.right) {
														FindFeeder (rh2d.point + new Vector2 (0.2f, 0), Vector3.up, rh2d.collider.gameObject);
												} else if (Dir == Vector3.down) {
														if (mirrorU.Direction == Vector3.right) {
																FindFeeder (rh2d.point + new Vector2 (0, -0.2f), Vector3.right, rh2d.collider.gameObject);
														} else {
																FindFeeder (rh2d.point + new Vector2 (0, -0.2f), Vector3.left, rh2d.collider.gameObject);
														}
												}
										}  else {
												linePosList.Add (new Vector3 (rh2d.point.x, rh2d.point.y) + Dir * 0.1f);
										}
								} else {
									ItemBaseController other = rh2d.collider.transform.parent.GetComponent<ItemBaseController>();
									// A live item stops the beam. A dead item is passed through,
									// but the GameBackground stops it.
									if (other != null && other.IsAlive()) {
										linePosList.Add(new Vector3(rh2d.point.x, rh2d.point.y) + Dir * 0.1f);
									} else {
										if (rh2d.collider.transform.parent.name == "GameBackground") {
											linePosList.Add(new Vector3(rh2d.point.x, rh2d.point.y) + Dir * 0.1f);
											break;
										}
										continue;
									}
								}
						} else {
								Vector3 EPosition = Vector3.zero;
								if (Dir == Vector3.left) {
										EPosition = new Vector3 (0, pos.y, pos.z);	
								} else if (Dir == Vector3.right) {
										EPosition = new Vector3 (12, pos.y, pos.z);	
								} else if (Dir == Vector3.up) {
										EPosition = new Vector3 (pos.x, 0, pos.z);	
								} else if (Dir == Vector3.down) {
										EPosition = new Vector3 (pos.x, -12, pos.z);	
								}
								linePosList.Add (EPosition);
						}
						break;
				}
		}
}
