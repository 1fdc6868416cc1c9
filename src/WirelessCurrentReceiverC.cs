/*
 * Once SendElectric has latched a signal, writes current level 3 into its cell every tick. It
 * takes over LevelEx.Source only when the cell is empty or already its own, and stops after ten
 * ticks without a new signal.
 */
using UnityEngine;

public class WirelessCurrentReceiverC : ItemBaseController {
	bool electric;

	public override void AwakeInit() {
		Flag = (int)ItemFlag.WirelessCurrentReceiver;
	}

	public override void Frame () {
		if (State == 0) {
			if (electric) {
				electric = false;
				State = 1;
				counter = 0;
			}
} else if (State == 1) {
			if (LevelEx.Source[Row, Col] != this) {
				if (LevelEx.Current[Row, Col] == 0) {
					LevelEx.Current[Row, Col] = 3;
					LevelEx.Source[Row, Col] = this;
				}
			} else {
				LevelEx.Current[Row, Col] = 3;
			}

			if (electric) {
				electric = false;
				counter = 0;
			} else {
				counter++;
				if (counter == 10) {
					State = 0;
				}
			}
}
		base.Frame();
	}

	public override void SendElectric () {
		electric = true;
	}

	public override void Neutrialize () {
		electric = false;
		base.Neutrialize();
	}
}
