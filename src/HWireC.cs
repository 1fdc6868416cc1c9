using UnityEngine;

//----------- 가로배선 구현 ----------------------
//메소드 : Start , Frame 
//Frame: 충전,방전을 했을때 주위와 인접한 배선을 찾아 배선을 충전,방전시킴

public class HWireC : WireC {
	void Start(){
		Flag = (int)ItemFlag.HWire;
	}

//--------------------------------
	public override bool Frame() {
		
		switch(State) {
		case 0:
			if(LevelEx.Current[Row, Col] != 0) { //왼쪽에 전류가 있는경우
				LevelEx.Current[Row, Col + 1] = 1; //전류를 흘려준다.
				LevelEx.Source[Row, Col + 1] = LevelEx.Source[Row, Col]; 
				State = 1;
				Anim.SetInteger("State", 1);
				return true; //true를 리턴해줌으로서 배선의 상태가 바뀜을 표시함
			}else if(LevelEx.Current[Row, Col + 1] != 0) { //오른쪽에 전류가 있는경우
				LevelEx.Current[Row, Col] = 1; //전류를 흘려준다.
				LevelEx.Source[Row, Col] = LevelEx.Source[Row, Col + 1];
				State = 2;
				Anim.SetInteger("State", 1);
				return true; //true를 리턴해줌으로서 배선의 상태가 바뀜을 표시함
			}
			break;
		case 1: //배선의 왼쪽에 전류가 흐르니 다시 추적
			if(LevelEx.Current[Row, Col] == 0) { //배선중에서 현재배선보다 왼쪽에 위치한 배선에만 전류가 흐르고 있는 경우
				// Values 3 or more are written only by sources such as the battery or hamster, so
				// current from the far side is kept only while its source still drives it.
				if(LevelEx.Current[Row, Col + 1] >= 3) { //현재 오른쪽에 있는 배선의 상태가 충전중일경우 전류를 흘려줌
					LevelEx.Current[Row, Col] = 1;
					LevelEx.Source[Row, Col] = LevelEx.Source[Row, Col + 1];
					State = 2; //현 배선의 상태를 기록해줌
					return true;
				}else { //충전중이 아닌경우 전류의 흐름을 차단함
					// With the near side dead and no source beyond, the wire clears its far end
					// and the Source entry.
					LevelEx.Current[Row, Col + 1] = 0; 
					LevelEx.Source[Row, Col + 1] = null;
					State = 0;
					Anim.SetInteger("State", 0);
					return true;
				}
			}else { //배선에 전류가 있으므로 전류를 흘려주고 현 배선의 근원이 왼쪽임을 기록해줌
				LevelEx.Current[Row, Col + 1] = 1;
				LevelEx.Source[Row, Col + 1] = LevelEx.Source[Row, Col];
			}
			break;
		default: //배선의 오른쪽에 전류가 흐르니 다시 추적
			if(LevelEx.Current[Row, Col + 1] == 0) { //배선중에서 현재비선보다 오른쪽에 위치한 배선에만 전류가 흐르고 있는 경우
				if(LevelEx.Current[Row, Col] >= 3) { //현재 왼쪽에 있는 배선의 상태가 충전중일경우 전류를 흘려줌
					LevelEx.Current[Row, Col + 1] = 1;
					LevelEx.Source[Row, Col + 1] = LevelEx.Source[Row, Col];
					State = 1; //현 배선의 상태를 기록해줌
					return true;
				}else {
					LevelEx.Current[Row, Col] = 0;
					LevelEx.Source[Row, Col] = null;
					State = 0;
					Anim.SetInteger("State", 0);
					return true;
				}
			}else {
				LevelEx.Current[Row, Col] = 1;
				LevelEx.Source[Row, Col] = LevelEx.Source[Row, Col + 1];
			}
			break;
		}
		return false;
	}
}
