/// <summary>
/// Levels 11 to 20: layouts in the format of LevelGridArr and LevelWireArr.
/// </summary>
public static partial class LevelEx {
	static int[][,] Grids11to20() {
		return new int[][,] {
		};
	}

	static int[][,] Wires11to20() {
		return new int[][,] {
		};
	}
}
