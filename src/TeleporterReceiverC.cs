/*
 * Registers each receiver in a shared list when it wakes, then warms up over 20 frames once
 * CheckElectric reports power, and stays active (State 2) until power is lost. Only an active
 * receiver that sits low enough and has an empty space one unit above accepts an object, moving it
 * into that space and playing a sound.
 */
using UnityEngine;
using UnityEngine.UI;

public class TeleporterReceiverC : ItemBaseController
{
    private int layerMask = mDrag + mGridTile;

    public override void AwakeInit()
    {
        Flag = (int)ItemFlag.TeleporterReceiver;
        LevelEx.TeleporterReceiverList.Add(this);
    }

    public bool TelePorter(GameObject obj)
    {
        if (State != 2)
        {
            return false;
        }
        if (transform.position.y > -1.4f)
        {
            return false;
        }
        // A zero-distance cast of a box just under one unit wide tests only the space above
        // against both masks; any hit blocks the teleport.
        RaycastHit2D hit = Physics2D.BoxCast(transform.position + Vector3.up, new Vector2(0.98f, 0.98f), 0f, Vector2.up, 0f, layerMask);
        if (hit.collider != null)
        {
            return false;
        }
        obj.transform.position = transform.position + Vector3.up;
        Ex.AudioPlayer().Play("Teleport", 1);
        return true;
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
                    Anim.SetInteger("State", 1);
                    State = 2;
                }
                break;
            // Covers State 2; losing power drops straight back to 0 with no warm-up in reverse.
            default:
                if (!CheckElectric())
                {
                    State = 0;
                    Anim.SetInteger("State", 0);
                }
                break;
        }
        base.Frame();
    }
}
