using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The running level's state, shared by the level controller and the items, and the level layouts.
/// </summary>
public static partial class LevelEx {
	public static LevelController GameParent;
	public static int Num;
	public static string Title;
	public static bool PowerState;
	public static bool MagicState;
	public static int[,] Current = new int[18, 14];
	public static ItemBaseController[,] Source = new ItemBaseController[18, 14];
	public static List<ItemBaseController> ItemList = new List<ItemBaseController>();
	public static List<WireC> WireList = new List<WireC>();
	public static List<ItemBaseController> BombedList = new List<ItemBaseController>();
	public static List<ItemBaseController> DeadList = new List<ItemBaseController>();
	public static List<ItemBaseController> TeleporterReceiverList = new List<ItemBaseController>();
	public static List<GameObject> WaterList = new List<GameObject>();
	public static List<GameObject> SteamList = new List<GameObject>();
	public static List<GameObject> FlashList = new List<GameObject>();
	public static List<GameObject> BallList = new List<GameObject>();
	public static List<GameObject> MusciList = new List<GameObject>();

	/// <summary>
	/// One [16,12] grid a level (index = level - 1), [row, col]: rows 0-11 the board, 12-15 the
	/// inventory strip; a value is an ItemFlag, +50 when placed facing the other way.
	/// </summary>
	public static int[][,] LevelGridArr = Join(Grids1to10(), Grids11to20(), Grids21to30(), Grids31to40());

	/// <summary>
	/// One [12,12] wire map a level: 1 joins (row,col) to (row,col+1), 2 to (row+1,col), 3 both.
	/// </summary>
	public static int[][,] LevelWireArr = Join(Wires1to10(), Wires11to20(), Wires21to30(), Wires31to40());

	static int[][,] Join(params int[][][,] parts) {
		List<int[,]> all = new List<int[,]>();
		foreach (int[][,] part in parts) {
			all.AddRange(part);
		}
		return all.ToArray();
	}

	/// <summary>
	/// Items may be dragged and flipped while the power is off or the Magic Orb holds.
	/// </summary>
	public static bool DragOrMagic() {
		return !PowerState || MagicState;
	}

	public static void PowerOn() {
		PowerState = true;
		foreach (ItemBaseController item in ItemList) {
			item.SavePosition();
		}
	}

	/// <summary>
	/// Puts the level back as it was at PowerOn: every item, bombed, dead and transformed ones too,
	/// is Reset and in ItemList once; what the run made is destroyed.
	/// </summary>
	public static void PowerOff() {
		PowerState = false;
		MagicState = false;
		foreach (ItemBaseController item in DeadList) {
			if (!ItemList.Contains(item)) {
				ItemList.Add(item);
			}
		}
		foreach (ItemBaseController item in ItemList.ToArray()) {
			item.Reset();
		}
		foreach (ItemBaseController item in BombedList) {
			ItemList.Remove(item);
		}
		ItemList.RemoveAll(item => item == null);
		BombedList.Clear();
		DeadList.Clear();
		foreach (List<GameObject> list in new[] { WaterList, SteamList, FlashList, BallList, MusciList }) {
			foreach (GameObject go in list) {
				UnityEngine.Object.Destroy(go);
			}
			list.Clear();
		}
		foreach (WireC wire in WireList) {
			wire.Reset();
		}
		Array.Clear(Current, 0, Current.Length);
		Array.Clear(Source, 0, Source.Length);
	}
}
