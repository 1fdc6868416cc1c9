/*
 * Declares only its MirrorU flag and that it accepts rotation; its other behaviour comes from the
 * base class.
 */
using UnityEngine;

public class MirrorUC : ItemBaseController {
		public override void AwakeInit () {
				Flag = (int)ItemFlag.MirrorU;
				ReceiveRotation = true;
		}
}
