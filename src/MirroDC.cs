/*
 * Declares only its MirrorD flag and that it accepts rotation; its other behaviour comes from the
 * base class.
 */
using UnityEngine;

public class MirroDC : ItemBaseController {
		public override void AwakeInit () {
				ReceiveRotation = true;
				Flag = (int)ItemFlag.MirrorD;
		}
}
