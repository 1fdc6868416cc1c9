using UnityEngine;

//---------------------허스터링 휠 구현 ------------------
//메소드 : AwakInit, Frame, FindFood, Neutrialize, ListenMusic
//Frame: 전기,음식, 음악을 찾아줌
//FindFood : 음식을 찾아줌
//Neutrialize: 음식과 음악의 상태를 초기화 해줌 (오브젝트가 디졸브될때 발동됨)
//ListenMusoc : 음악을 감지했을때 Music을 true로 바꿔줌 

public class HamsterInTheWheelC : ItemBaseController {
	private int foodInt; //음식을 찾는 주기성 bool을 통해 이루어짐
	private bool Food; //음식을 감지하면 true
	private bool isFood; //음식을 감지했는 상태를 표시
	private bool Music; //음악을 감지하면 true
	private bool isMusic; //노래를 감지했는 상태를 표시
	private int layerMask = mDrag + mGridTile + mBackground;

	//------------------------------
	public override void AwakeInit() {
		Flag = (int)ItemFlag.HamsterInTheWheel;
		ReceiveRotation = true;
	}

	/// <summary>
	/// Food is checked every second frame.
	/// </summary>
	public override void Frame() {
		foodInt++;
		if(foodInt == 2) { //2프레임마다 음식을 체크
			FindFood();
			foodInt = 0;
		}

		switch(State) {
			case 0: 
				// In idle a trigger only starts a 10-frame wait and clears the latches, so it must
				// come again in state 1 to run.
				if(Food) { //감지가 일어나면
					Food = false;
					isFood = false;
					State = 1;
					counter = 0;
				}
				if(Music) { //감지가 일어나면
					Music = false;
					isMusic = false;
					State = 1;
					counter = 0;
				}
				break;
			case 1:
				counter++;
				if(Food) { //감지가 일어나면 상태를 기록함
					Food = false;
					isFood = true;
				}
				if(Music) { //감지가 일어나면 상태를 기록함
					Music = false;
					isMusic = true;
				}
				if(counter >= 10) { //대기시간이 끝나고 조건이 만족하면 작동
					if(isMusic || isFood) {
						counter = 0;
						State = 2;
						Anim.SetInteger("State", 1);
						Ex.AudioPlayer().Play("Hamster", 1);
					}else {
						State = 0;
					}
				}
				break;
			default:
				// The first source to take a cell keeps it; a cell that current already reaches is
				// left as it is, as the solar panel and steam detector do.
				if((LevelEx.Source[Row, Col] != this)) { //배선의 경우 누가 맨 처음에 자리를 차지하느냐를 결정되므로 다음 조건처리를 해줌
					if(LevelEx.Current[Row, Col] == 0) {
						LevelEx.Current[Row, Col] = 3;
						LevelEx.Source[Row, Col] = this;
					}
				}else {
					LevelEx.Current[Row, Col] = 3;
				}
				// Runs for 12 frames after the last food or music, then idles.
				if(!Food && !Music) { // 조건이 만족되지않으면 일정시간뒤 Idle 상태로 변경해줌
					counter++;
					if(counter > 12) {
						State = 0;
						Anim.SetInteger("State", 0);
					}
				}else {
					counter = 0;
					Music = false;
					Food = false;
				}
				break;
		}
		base.Frame();
	}

	//-----------------------------
	public void FindFood() {
		// Food counts only in the cell just in front of the wheel.
		RaycastHit2D rh = Physics2D.Raycast(transform.position + Direction * 0.5f, Direction, 0.5f, layerMask);
		if(rh.collider != null) {
			if(rh.collider.name == "Food(Clone)") {
				Food = true;
			}
		}
	}

	public override void Neutrialize() {
		Food = false;
		Music = false;
		base.Neutrialize();
	}

	public override void ListenMusic() {
		Music = true;
	}
}
