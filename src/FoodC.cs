/*
 * Food item: AwakeInit only tags it with the Food flag.
 */
using UnityEngine;

//--------------음식 구현--------

public class FoodC : ItemBaseController {

//-------------------------------------------

	public override void AwakeInit() {
		Flag = (int)ItemFlag.Food;
	}
}
