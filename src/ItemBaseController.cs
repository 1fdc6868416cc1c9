/*
 * Base behaviour for an item on the 12 by 12 board. It keeps the item's cell, facing, flag and
 * animation state, and converts between world position and cell. Subclasses fill in AwakeInit and
 * the empty reaction hooks, and call Frame each tick, which re-reads Row and Col from the
 * position. Thrust and ThrustDown slide the item in small steps until a wall or collider stops
 * them. Bombed and Dieing knock the item off in an arc, and SavePosition with Reset store and
 * restore its cell and facing.
 */
using UnityEngine;

public class ItemBaseController : MonoBehaviour {
	/// <summary>
	/// Each constant is a single layer bit, so a sum such as mGridTile + mDrag selects layers 13
	/// and 14 together for a physics query.
	/// </summary>
	public const int mGrid = 1024; // 1<<10;
	public const int mGridTile = 8192; // 1<<13;
	public const int mDrag = 16384; // 1<<14;
	public const int mRayCast = 4096; // 1<<12;
	public const int mWire = 512; // 1<<9;
	public const int mBackground = 256; // 1<<8;
	public Animator Anim;
	public bool IsElectric;
	public int State;
	public int Row;
	public int Col;
	public int Flag;
	public bool ReceiveRotation = false;
	public Vector3 Direction = Vector3.right;

	public int counter;
	public bool isDragging = false;

	public int TRow = 0;
	public int TCol = 0;
	Vector2 TPos = Vector2.zero;
    public bool Alive = true;

    Vector3 saveDirection = Vector3.right;
	int saveLayer;

    float bombX = 0f;
    float bombY = 0f;
    int saveRow;
    int saveCol;

    public float RayOffset = 0.51f;

    void Awake () {
		saveLayer = gameObject.layer;
		Anim = GetComponent<Animator>();
		AwakeInit();
	}

	public virtual void AwakeInit() {

    }

	/// <summary>
	/// With isReal false, a Flag of 53 yields 3; a Flag of 50 or lower comes back unchanged.
	/// </summary>
	public int GetFlag(bool isReal = false) {
		if (!isReal && Flag > 50) {
			return Flag - 50;
		}

		return Flag;
	}

	public ItemFlag GetItemFlag() {
		return (ItemFlag) GetFlag();
	}

	public int GetDirInt() {
		if (Direction == Vector3.left) {
			return -1;
		} else if (Direction == Vector3.right) {
			return 1;
		}

		return 0;
	}

	public virtual void Touch() {
		if (LevelEx.DragOrMagic() && ReceiveRotation) {
			RotationMe();
		}
	}
	
	public virtual void SetRowCol(int row, int col) {
		Row = row;
		Col = col;
	}

	/// <summary>
	/// Starting a drag snapshots the cell and position into TRow, TCol and TPos; ending it
	/// re-derives Row and Col from where the item was dropped.
	/// </summary>
	public void SetDrag(bool isDrag) {
		isDragging = isDrag;
		if (isDrag) {
			TRow = Row;
			TCol = Col;

			TPos = transform.position;
		} else {
			UpdatePos();
		}
	}
	
	/// <summary>
	/// Flips facing by negating Direction and mirroring the x scale, so two calls restore the
	/// original; the Flip sound plays on each flip.
	/// </summary>
	public virtual void RotationMe() {
		if (!ReceiveRotation)
			return;

		Ex.AudioPlayer().Play("Flip", 1);
        Direction = -Direction;
		transform.localScale = new Vector3(transform.localScale.x * -1f, transform.localScale.y, transform.localScale.z);
    }
    
    /// <summary>
    /// Row and Col follow the position only while it is on the board, and a dragged item keeps its
    /// cell unless LevelEx.MagicState is set.
    /// </summary>
    public virtual void Frame() {
        if (!isGrid())
            return;

        if (isDragging && !LevelEx.MagicState) {
			return;
        }

        UpdatePos();
    }

    public virtual bool CheckElectric() {
		if (LevelEx.Current[Row, Col] != 0) {
			return true;
		}

		return false;
	}

	public bool isGrid() {
		if (transform.position.x > 0f && transform.position.x < 12f && transform.position.y < 0f && transform.position.y > -12f) {
			return true;
		}

		return false;
	}

    public virtual void Neutrialize() {
		State = 0;
		counter = 0;
		transform.rotation = Quaternion.Euler(Vector3.zero);
		if (Anim != null) {
			Anim.SetInteger("State", 0);
		}
	}

	public bool IsAlive() {
		return Alive;
	}

	/// <summary>
	/// Facing is restored through RotationMe, so items without ReceiveRotation keep their current
	/// Direction; the method always returns false.
	/// </summary>
	public virtual bool Reset() {
		Neutrialize();
		Alive = true;
        bombY = 0.555f;
        bombX = 0.555f;
        Row = saveRow;
		Col = saveCol;
		if (Direction != saveDirection) {
			RotationMe();
		}
		gameObject.layer = saveLayer;

		UpdateRowCol();

        return false;
    }

	/// <summary>
	/// Rows grow downward from y=0, so position (3.5, -2.5) gives Row 2, Col 3; UpdateRowCol is the
	/// inverse and puts that cell's centre back at (3.5, -2.5).
	/// </summary>
	public void UpdatePos() {
		Row = Mathf.FloorToInt(Mathf.Abs(transform.position.y));
		Col = Mathf.FloorToInt(transform.position.x);
    }

	public void UpdateRowCol() {
		float x = Col + 0.5f;
		float y = -Row - 0.5f;
		
		transform.position = new Vector3(x, y, 0);
	}
    
    public virtual void SavePosition() {
        saveRow = Row;
        saveCol = Col;
		saveDirection = Direction;
    }

    public virtual void GetWater() {
	}

	public virtual void FeelTheAir(float distance = 0) {
	}

    public virtual void FeedLaser() {
    }

	public virtual void AbsorbLight() {
    }

    public virtual void GetSteamy() {
	}

	public virtual void AbsorHeat() {
    }

    public virtual void GetFire(int dir) {
    }
    
    public virtual void ListenMusic() {
    }

	public virtual void PlayMusic(int note) {
    }

    public virtual void SendElectric() {
    }

	public virtual bool Thrust(int dir, bool isForced = false) {
		if ((dir == -1 && transform.position.x <= 0.5f)
			|| (dir == 1 && transform.position.x >= 11.5f)) {
			// 벽에 닿았다.
			return false;
		}

		// A zero-distance box cast works as an overlap test of a thin strip just past the leading
		// edge, on the tile and drag layers only.
		RaycastHit2D hit = Physics2D.BoxCast(new Vector2(transform.position.x + dir * RayOffset , transform.position.y), 
			GetRaySize(Vector3.left), 0f, Vector2.right * dir, 0f, mGridTile + mDrag);

		if (hit.collider != null) {
			// 벽이 있다.
			
			ItemBaseController ibc = hit.collider.GetComponent<ItemBaseController>();
			// A hit blocks the move unless it is an active DrillMachine clone (State not 0) that
			// does not face dir. The name test runs first, so ibc is only read for a drill.
			if (hit.collider.name != ItemFlag.DrillMachine.ToString () + "(Clone)" 
				|| ibc.State == 0 || ibc.GetDirInt() == dir) {
				return false;
			}
		}

		// 움직인다.
		transform.position = new Vector3(transform.position.x + dir * 0.0342f,
			transform.position.y, transform.position.z);
        
		return true;
	}

	public virtual bool ThrustDown() {
		if (transform.position.y <= -11.5f) {
			// 벽에 닿았다.
			return false;
		}

		RaycastHit2D hit = Physics2D.BoxCast(transform.position + (Vector3.down) * RayOffset,  
			GetRaySize(Vector3.down), 0f, Vector3.down, 0f, mGridTile + mDrag);

		if (hit.collider != null) {
			return false;
		}
        
		transform.position = transform.position + new Vector3(0,-0.0342f, 0f);

		return true;
	}

	public virtual bool Springed(int dir) {
		return false;
	}

	public virtual void Bombed(float bombx, float bomby) {
		bombX = bombx;
		bombY = bomby;
		Alive = false;
		gameObject.layer = 16;
		LevelEx.BombedList.Add(this);
		LevelEx.DeadList.Add(this);
	}

	/// <summary>
	/// Ballistic arc: each call moves by (bombX, bombY), spins by bombX*15 degrees, damps bombX by
	/// 1% and lowers bombY by 0.00694, stopping once below y=-25.
	/// </summary>
	public virtual void Dieing() {
		if (transform.position.y < -25f)
			return;

		transform.position += new Vector3(bombX, bombY,0);
		transform.rotation = Quaternion.Euler(transform.rotation.eulerAngles + new Vector3(0, 0, bombX * 15));
		bombX *= 0.99f;
		bombY -= 0.00694f;
	}

    public Vector2 GetRaySize(Vector3 dir) {
		if (dir == Vector3.left || dir == Vector3.right) {
			return new Vector2(0.02f, 0.98f);
		} else if (dir == Vector3.up || dir == Vector3.down) {
			return new Vector2(0.98f, 0.02f);
		}

		return new Vector2(0.02f, 0.02f);
	}
}
