/*
 * A battery that charges while powered and then drives its own grid cell as a source. If power is
 * held more than 30 frames and then cut, the battery is armed. After 21 unpowered frames it writes
 * 3 into LevelEx.Current, and claims LevelEx.Source if the cell was empty.
 */
using UnityEngine;

//--------------개별전력공급장치 구현--------
//메소드 : AwakInit, Frame, 

public class IPSBatteryPackC : ItemBaseController {
	private int battery;

	//-----------------------
	public override void AwakeInit() {
		Flag = (int)ItemFlag.IPSBatteryPack;
	}

	public override void Frame() {
		switch(State) {
			case 0:
				if(CheckElectric()) {
					battery = 0;
					State = 1;
					Anim.SetInteger("State", 1);
				}
				break;
			case 1:
				battery++;
				if(!CheckElectric()) {
					if(battery > 30) {
						counter = 0;
						State = 2;
					}else {
						State = 0;
						Anim.SetInteger("State", 0);
					}
				}
				break;
			case 2:
				counter++;
				if(counter > 20) {
					if(CheckElectric()) {
						counter = 0;
						// If power is still present, the 21-frame wait starts again.
						State = 2;
					}else {
						Anim.SetInteger("State", 2);
						counter = 0;
						State = 3;	
					}
				}
				break;
			case 3:
				if(LevelEx.Current[Row, Col] != 1) {
					if(battery != 0) {
						if(LevelEx.Current[Row, Col] == 0) {
							LevelEx.Current[Row, Col] = 3;
							LevelEx.Source[Row, Col] = this;
						}else {
							LevelEx.Current[Row, Col] = 3;
						}
						counter = 0;
					}else {
						Anim.SetInteger("State", 0);						
						counter = 0;
						// With no charge, it rests 21 frames in state 4 before accepting power
						// again.
						State = 4;
					}
				}else {
					counter++;
					// Two consecutive frames of wire current (value 1) send it back to waiting; on
					// the first of them it overwrites the 1 with 3.
					if(counter > 1) {
						State = 2;
						Anim.SetInteger("State", 1);
					}else {
						if(LevelEx.Source[Row, Col] != this) {
							if(LevelEx.Current[Row, Col] == 0) {
								LevelEx.Current[Row, Col] = 3;
								LevelEx.Source[Row, Col] = this;
							}else {
								LevelEx.Current[Row, Col] = 3;
							}
						}
					}
				}
				break;
			case 4:
				counter++;
				if(counter > 20) {
					counter = 0;
					State = 0;
				}
				break;
		}
		base.Frame();
	}
}
