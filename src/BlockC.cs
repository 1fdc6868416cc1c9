/*
 * A block that sounds the notes it receives, with a cooldown that Frame counts down.
 */
using UnityEngine;

public class BlockC : ItemBaseController {
	private bool isMusic;

	//------------------------------
	public override void AwakeInit() {
		Flag = (int)ItemFlag.Block;	
	}

	public override void Frame() {
		if(counter > 0)
			counter--;
		base.Frame();
	}

    public override void PlayMusic(int note) {
		if(counter == 0) {
            Anim.SetTrigger("Music");
            Ex.AudioPlayer().Play("MusicPlayer", note);
        }
		// This is set even when the note was dropped, so notes less than nine frames apart keep it
		// silent.
		counter = 9;
    }
}
