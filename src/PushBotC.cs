/*
 * Drives a bot that, once powered, slides along Direction in 0.0342 steps per frame, pushing
 * whatever is ahead, until something refuses the push. Frame runs the states: 0 waits for power, 1
 * and 4 warm up, 2 pushes and 3 cools down for 50 frames. CheckPush decides each step, and Thrust
 * and Springed answer other items acting on this bot.
 */
using UnityEngine;

public class PushBotC : ItemBaseController
{
    int layerMask = mDrag + mGridTile;
    public override void AwakeInit()
    {
        Flag = (int)ItemFlag.PushBot;
        
        Direction = Vector3.left;

        ReceiveRotation =true;
    }

    public override void Frame()
    {
        if (State == 0)
        {
            if (CheckElectric())
            {
                counter = 0;
                State = 1;
            }
        }
        else if (State == 1)
        {
            counter++;
            if (counter == 18)
            {
                State = 4;
            }
        }
        else if (State == 4)
        {
            counter++;
            if (counter == 20)
            {
                Anim.SetInteger("State", 1);
                State = 2;
            }
        }
        else if (State == 2)
        {
            
            if (isDragging)
            {
                return;
            }
            if(!CheckPush())
            {
                counter = 0;
                State = 3;
                Anim.SetInteger("State", 0);
                return;
            }
            // Only x changes, so the bot never drifts vertically while pushing.
            transform.position = new Vector3(transform.position.x + (Direction * 0.0342f).x, transform.position.y, transform.position.z);
            
        }
        else if (State == 3)
        {
            counter++;
            if (counter == 50)
            {
                State = 0;
            }
        }
        base.Frame();

    }
    public bool CheckPush()
    {
        // The bounds are inclusive here: facing left at exactly x 0.5 already counts as the edge.
        if ((Direction == Vector3.left && transform.position.x <= 0.5f) ||
            (Direction == Vector3.right && transform.position.x >= 11.5f))
            return false;

        RaycastHit2D rhit = Physics2D.BoxCast(transform.position + Direction * RayOffset,GetRaySize(Direction),0f, Direction,0f, layerMask);

        if (rhit.collider != null)
        {
             ItemBaseController ibc = rhit.collider.GetComponent<ItemBaseController>();

            // A running drill that faces this bot head-on is driven into without being thrust.
            if (ibc.name == "DrillMachine(Clone)" && ibc.State!=0 && GetDirInt() == -ibc.GetDirInt())
            {
                return true;
            }
            if (ibc.name == "Spring(Clone)")
            {
                return true;
            }
            // Otherwise the Thrust of the item ahead, given this bot's direction, decides whether
            // this step happens.
            return ibc.Thrust(GetDirInt());
        }
        else
        {
            return true;
        }
    }
    /// <summary>
    /// A pushing bot hit from another direction, unless the push is forced with isForced, stops and
    /// resets to idle instead of moving.
    /// </summary>
    public override bool Thrust(int dir, bool isForced=false)
    {
        if (State == 2 &&dir != GetDirInt() && !isForced)
        {
            Anim.SetInteger("State", 0);
            State = 0;
            return false;
        }

        if (State == 2||State==4)
        {
            // A warming or pushing bot that is thrust in its own direction accepts without moving,
            // since it is already travelling that way.
            if (dir == GetDirInt())
            {
                return true;
            }
        }
        return base.Thrust(dir, false);
    }
    public override bool Springed(int dir)
    {
        if (State ==2 && GetDirInt() == dir)
        {
            RotationMe();
            // Turns around but reports false, so SpringC does not count this bot as fired.
            return false;
        }
        return false;
    }
}
