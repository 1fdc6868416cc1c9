/*
 * Powers up like a receiver, then while active watches the space one unit above itself each frame.
 * A ball there is sent at once, while another grid object starts State 3, which sends it when it
 * is seen again or after a 13-frame wait, then returns to State 2. Each send first picks the
 * nearest active receiver from the shared list and passes it the stored object.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class TeleporterSenderC : ItemBaseController
{
    /// <summary>
    /// Nearest active receiver found by the latest CheckReceiver call; null when none is active.
    /// </summary>
    private ItemBaseController TRConnect;

    private float trDistance;

    private GameObject TargetObj;

    private GameObject BallTargetObj;

    private int layerMask = mGridTile;

    public override void AwakeInit()
    {
        Flag = (int)ItemFlag.TeleporterSender;
    }

    /// <summary>
    /// The receiver's bool result is ignored, so a blocked or too-high receiver leaves the object
    /// where it is.
    /// </summary>
    public void TelePorter(bool isBall)
    {
        if (!CheckReceiver())
        {
            return;
        }
        if (!isBall)
        {
            (TRConnect as TeleporterReceiverC).TelePorter(TargetObj);
        }
        else
        {
            (TRConnect as TeleporterReceiverC).TelePorter(BallTargetObj);
        }
    }

    /// <summary>
    /// Rescans all receivers on every call rather than caching, so the choice follows receivers
    /// switching on and off.
    /// </summary>
    public bool CheckReceiver()
    {
        TRConnect = null;
        trDistance = 0f;
        for (int i = 0; i < LevelEx.TeleporterReceiverList.Count; i++)
        {
            if (LevelEx.TeleporterReceiverList[i] != null)
            {
                if (LevelEx.TeleporterReceiverList[i].State == 2)
                {
                    // A later receiver replaces the stored one only if strictly closer, so ties
                    // keep the earlier list entry; distances 5, 3, 3 select the second.
                    if (TRConnect != null)
                    {
                        float distance = Vector3.Distance(transform.position, LevelEx.TeleporterReceiverList[i].transform.position);
                        if (distance < trDistance)
                        {
                            trDistance = distance;
                            TRConnect = LevelEx.TeleporterReceiverList[i];
                        }
                    }
                    else
                    {
                        trDistance = Vector3.Distance(transform.position, LevelEx.TeleporterReceiverList[i].transform.position);
                        TRConnect = LevelEx.TeleporterReceiverList[i];
                    }
                }
            }
        }
        return TRConnect != null;
    }

    public override void Frame()
    {
        switch (State)
        {
            case 0:
                if (CheckElectric())
                {
                    State = 1;
                    counter = 0;
                }
                break;
            case 1:
                counter++;
                if (counter == 20)
                {
                    counter = 0;
                    State = 2;
                    Anim.SetInteger("State", 1);
                }
                break;
            case 2:
                if (CheckElectric())
                {
                    if (CheckTarget())
                    {
                        // Both checks run in the same frame, so a ball can be sent while a grid
                        // object has just started its wait.
                        counter = 0;
                        State = 3;
                    }
                    if (CheckBall())
                    {
                        TelePorter(true);
                    }
                }
                else
                {
                    State = 0;
                    Anim.SetInteger("State", 0);
                }
                break;
            // Covers State 3; TargetObj keeps the object from the check that started the wait, so
            // it is still sent after the timeout even if nothing is detected now.
            default:
                if (CheckTarget())
                {
                    TelePorter(false);
                    State = 2;
                }
                else
                {
                    counter++;
                    // Counter restarts at 0 when State 3 begins, so the timeout fires on the 13th
                    // frame without a detection.
                    if (counter > 12)
                    {
                        TelePorter(false);
                        State = 2;
                    }
                }
                break;
        }
        base.Frame();
    }

    private bool CheckTarget()
    {
        Vector3 above = transform.position + Vector3.up;
        Collider2D collider = Physics2D.OverlapPoint(above, layerMask);
        if (collider != null)
        {
            // The object's position must fall in a 0.1-unit square whose lower-left corner is the
            // point above, so an object only overlapping that point, off centre, is ignored.
            if (new Rect(above.x, above.y, 0.1f, 0.1f).Contains(collider.transform.position))
            {
                // Objects named as clones of MainPowerSupply or Target are never sent.
                if (collider.name != "MainPowerSupply(Clone)" && collider.name != "Target(Clone)")
                {
                    TargetObj = collider.gameObject;
                    return true;
                }
            }
            return false;
        }
        return false;
    }

    private bool CheckBall()
    {
        RaycastHit2D hit = Physics2D.BoxCast(transform.position + Vector3.up, new Vector2(0.98f, 0.98f), 0f, Vector2.up, 0f, 32768);
        if (hit.collider != null)
        {
            // Only a hit collider named as a Ball clone counts; any other hit on this mask returns
            // false.
            if (hit.collider.name == "Ball(Clone)")
            {
                BallTargetObj = hit.collider.gameObject;
                return true;
            }
            return false;
        }
        return false;
    }
}
