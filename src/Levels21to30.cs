/// <summary>
/// Levels 21 to 30: layouts in the format of LevelGridArr and LevelWireArr.
/// </summary>
public static partial class LevelEx {
	static int[][,] Grids21to30() {
		return new int[][,] {
		};
	}

	static int[][,] Wires21to30() {
		return new int[][,] {
		};
	}
}
