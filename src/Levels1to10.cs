/// <summary>
/// Levels 1 to 10: layouts in the format of LevelGridArr and LevelWireArr.
/// </summary>
public static partial class LevelEx {
	static int[][,] Grids1to10() {
		return new int[][,] {
		};
	}

	static int[][,] Wires1to10() {
		return new int[][,] {
		};
	}
}
