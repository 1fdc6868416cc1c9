/*
 * Base for wire pieces that holds the cell, flag and state. Its Frame does nothing and returns
 * false, and Reset returns the wire to state 0 with the idle animation.
 */
using UnityEngine;

public class WireC : MonoBehaviour {
	ItemBaseController LastWire;
	public Animator Anim;
	public int State; // 0:Front,1:Forward,2:Backward
	public int Row;
	public int Col;
	public int Flag;
	
	void Awake () {
		Anim = GetComponent<Animator>();
	}

	public virtual void SetRowCol (int row, int col) {
		Row = row;
		Col = col;
	}

	public virtual bool Frame () {
		return false;
	}

	public virtual void Reset() {
		State = 0;
		Anim.SetInteger("State", 0);
	}
}
