/// <summary>
/// Levels 31 to 40: layouts in the format of LevelGridArr and LevelWireArr.
/// </summary>
public static partial class LevelEx {
	static int[][,] Grids31to40() {
		return new int[][,] {
		};
	}

	static int[][,] Wires31to40() {
		return new int[][,] {
		};
	}
}
