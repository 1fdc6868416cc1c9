/*
 * Drives a bot that, once powered, rolls forward along Direction until it is blocked, then drags
 * the blocking item back with it. Frame runs one state per call: 0 waits for power, 1 and 6 warm
 * up, 2 advances, 3 pulls, 4 retreats alone and 5 cools down for 50 frames. CheckPullerTarget
 * probes ahead and sets PullerTarget, which state 2 reads right after the call. CheckMove probes
 * behind for states 3 and 4.
 */
using UnityEngine;

public class PullerBotC : ItemBaseController
{
    /// <summary>
    /// Written by CheckPullerTarget, which clears it first on every probe, and dropped when a pull
    /// ends because there is no room behind.
    /// </summary>
    public ItemBaseController PullerTarget;
    int layerMask = mGridTile;
    public override void AwakeInit()
    {
        Flag = (int)ItemFlag.PullerBot;

        Direction = Vector3.left;

        ReceiveRotation = true;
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
                State = 6;
            }
        }
        else if (State == 6)
        {
            counter++;
            // counter keeps the 18 from state 1, so this stage adds only 2 frames before the
            // advancing animation starts.
            if (counter == 20)
            {
                Anim.SetInteger("State", 1);
                State = 2;
            }
        }
        else if (State == 2)
        {
            // Being dragged freezes the bot, and the early return also skips base.Frame for this
            // frame.
            if (isDragging)
            {
                return;
            }
            if(CheckPullerTarget())//브릿지 1칸 한계를 넘어가지 못하게
            {
                transform.position += Direction * 0.08f;
            }
            else if(PullerTarget!=null)
            {
                Anim.SetInteger("State", 2);
                counter = 0;
                State = 3;
            }
            else
            {
                // Blocked with nothing pullable, such as the board edge or a power supply or
                // target item, the bot goes straight to cooldown.
                counter = 0;
                State = 5;
                Anim.SetInteger("State", 0);
            }
        }
        else if (State == 3)
        {
            if (CheckMove())
            {
                RaycastHit2D rhit = Physics2D.BoxCast(transform.position + Direction * RayOffset, GetRaySize(Direction), 0f, Direction, 0f, layerMask);
                if (PullerTarget != null && rhit.collider != null && rhit.collider.gameObject == PullerTarget.gameObject)
                {
                    if (PullerTarget.name == "PullerBot(Clone)" && PullerTarget.Direction == -Direction && PullerTarget.State == 3)//서로가 서로를 잡아당기면 멈춤
                    {
                        Anim.SetInteger("State", 2);
                        State = 4;
                    }
                    else {
                        // The target moves only while it is more than 0.98 away in x, so it keeps
                        // roughly that gap, while the bot itself steps back 0.0342 every frame.
                        if (Mathf.Abs(PullerTarget.transform.position.x - transform.position.x) > 0.98f)//옆의 아이템을 제대로 끌어당김
                        {
                            PullerTarget.transform.position -= Direction * 0.0342f;
                        }
                        transform.position -= Direction * 0.0342f;
                    }
                }
                else
                {
                    Anim.SetInteger("State", 2);
                    State = 4;
                }
            }
            else
            {
                PullerTarget = null;
                State = 5;
                Anim.SetInteger("State", 0);
            }
        }
        else if (State == 4)
        {
            if (CheckMove())
            {
                transform.position -= Direction * 0.045f;
            }
            else
            {
                State = 5;
                counter = 0;
                Anim.SetInteger("State", 0);
            }
        }
        else if (State == 5)
        {
            counter++;
            if (counter == 50)
            {
                State = 0;
            }
        }

        base.Frame();

    }
    public bool CheckMove()
    {
        // Checks the bound behind the bot, since it moves against Direction here: facing right it
        // stops at x 0.5, and facing left at 11.5.
        if ((Direction == Vector3.right && transform.position.x < 0.5f) ||
           (Vector3.left == Direction && transform.position.x > 11.5f))
        {
            return false;
        }
        
        RaycastHit2D rhit = Physics2D.BoxCast(transform.position - Direction * RayOffset, GetRaySize(-Direction), 0f, -Direction, 0f, layerMask);

        if (rhit.collider != null)
        {
            ItemBaseController ibc = rhit.collider.GetComponent<ItemBaseController>();
            if (State == 4 && rhit.collider.name == "Spring(Clone)")
            {

            }
            else if (State == 3 && rhit.collider.name == "PullerBot(Clone)" && ibc.Direction == Direction)
            {
                // A same-facing puller behind that is advancing or pulling lets this one go on,
                // but the 0.0342 nudge forward cancels the step back taken in the pull branch of
                // Frame, so this bot holds its place.
                if (ibc.State == 2 || ibc.State == 3)
                {
                    transform.position += Direction * 0.0342f;
                    return true;
                }
                return false;
            }
            else
            {
                return false;
            }
        }
        return true;
    }
    public bool CheckPullerTarget()
    {
        PullerTarget = null;
        if ((Direction == Vector3.left && transform.position.x < 0.5f) ||
            (Vector3.right == Direction && transform.position.x > 11.5f))
        {
            return false;
        }
        

        RaycastHit2D rhit = Physics2D.BoxCast(transform.position + Direction * RayOffset,GetRaySize(Direction), 0f, Direction, 0f, layerMask);

        if (rhit.collider != null)
        {
            ItemBaseController ibc = rhit.collider.GetComponent<ItemBaseController>();
            // While the bot advances, a spring ahead does not count as a block. Neither does a
            // same-facing puller that is still warming up or advancing.
            if (State == 2 && rhit.collider.name == "Spring(Clone)")
            {
                
            }
            else if (rhit.collider.name == "PullerBot(Clone)" && Direction == ibc.Direction &&(ibc.State == 6 || ibc.State == 2))//같은 끌어당김 로봇
            {

            }
            else
            {
                PullerTarget = ibc;
                // Power supply and target items are never pulled, yet they still stop the advance,
                // because false is returned with PullerTarget null.
                if (PullerTarget.name == "MainPowerSupply(Clone)" || PullerTarget.name == "Target(Clone)")
                {                    
                    PullerTarget= null;
                }
                return false;
            }
        }
        return true;
    }
    public override bool Springed(int dir)
    {
        // Turns only when it advances into a spring pushing with its own direction, or retreats
        // into one pushing against it. Returning true lets SpringC count the bounce.
        if ((State == 2 && GetDirInt() == dir)||(State==4&& GetDirInt()==-dir))
        {
            RotationMe();
            return true;
        }
       
        return false;
    }
}
