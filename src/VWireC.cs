/*
 * Vertical wire that relays current between its own cell and the cell below it, in both
 * LevelEx.Current and LevelEx.Source. State 1 carries current downward and State 2 carries it
 * upward. Frame returns true only on ticks where State changes.
 */
using UnityEngine;

public class VWireC : WireC
{
    private void Start()
    {
        Flag = (int)ItemFlag.VWire;
    }

    public override bool Frame()
    {
        if (State == 0)
        {
            // Whichever end is powered first fixes the direction; the top cell is checked first,
            // so current present at both ends flows downward.
            if (LevelEx.Current[Row, Col] != 0)
            {
                LevelEx.Current[Row + 1, Col] = 1;
                LevelEx.Source[Row + 1, Col] = LevelEx.Source[Row, Col];
                State = 1;
                Anim.SetInteger("State", 1);
                return true;
            }

            if (LevelEx.Current[Row + 1, Col] != 0)
            {
                LevelEx.Current[Row, Col] = 1;
                LevelEx.Source[Row, Col] = LevelEx.Source[Row + 1, Col];
                State = 2;
                Anim.SetInteger("State", 1);
                return true;
            }
        }
        else if (State == 1)
        {
            if (LevelEx.Current[Row, Col] == 0)
            {
                // Upstream has lost current. This wire only ever writes 1, so a value of 3 or more
                // below means another feed, and the flow reverses instead of shutting off.
                if (LevelEx.Current[Row + 1, Col] >= 3)
                {
                    LevelEx.Current[Row, Col] = 1;
                    LevelEx.Source[Row, Col] = LevelEx.Source[Row + 1, Col];
                    State = 2;
                    return true;
                }

                LevelEx.Current[Row + 1, Col] = 0;
                LevelEx.Source[Row + 1, Col] = null;
                State = 0;
                Anim.SetInteger("State", 0);
                return true;
            }

            // The downstream cell is rewritten every tick, so its source reference follows any
            // change upstream.
            LevelEx.Current[Row + 1, Col] = 1;
            LevelEx.Source[Row + 1, Col] = LevelEx.Source[Row, Col];
        }
        else if (State == 2)
        {
            if (LevelEx.Current[Row + 1, Col] == 0)
            {
                if (LevelEx.Current[Row, Col] >= 3)
                {
                    LevelEx.Current[Row + 1, Col] = 1;
                    LevelEx.Source[Row + 1, Col] = LevelEx.Source[Row, Col];
                    State = 1;
                    return true;
                }

                LevelEx.Current[Row, Col] = 0;
                LevelEx.Source[Row, Col] = null;
                State = 0;
                Anim.SetInteger("State", 0);
                return true;
            }

            LevelEx.Current[Row, Col] = 1;
            LevelEx.Source[Row, Col] = LevelEx.Source[Row + 1, Col];
        }

        return false;
    }
}
