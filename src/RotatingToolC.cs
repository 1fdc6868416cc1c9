/*
 * Runs a powered turntable that periodically rotates the items directly above and below it, when
 * those items accept rotation.
 */
using UnityEngine;

public class RotatingToolC : ItemBaseController
{
    
    
    public override void AwakeInit()
    {
        Flag = (int)ItemFlag.RotatingTool;        

    }

    int layerMask = mDrag + mGridTile;

    public override void Frame()
    {
        if (State == 0)
        {
            if (CheckElectric())
            {
                State = 1;
                counter = 0;
            }
        }
        else if (State == 1)
        {
            counter++;
            if (counter == 10)
            {
                Anim.SetInteger("State", 1);
                // counter jumps to 20, so the first turn comes 35 frames after the animation
                // starts and each later turn comes every 55 frames.
                counter = 20;
                State = 2;
            }
        }
        else
        {
            // Power loss is checked only while counter is below 45, so a turn in its last 10
            // frames still goes ahead.
            if(counter<45 && !CheckElectric())
            {
                Anim.SetInteger("State", 0);
                State = 0;
            }
            else
            {
                counter++;
                if (counter == 55)
                {

                    Anim.SetTrigger("Rotation");
                    // A zero-distance 0.66 box one unit up; only the ReceiveRotation flag of the
                    // hit item decides whether it turns.
                    RaycastHit2D rhit = Physics2D.BoxCast(transform.position + Vector3.up, new Vector2(0.66f, 0.66f), 0f, Vector3.up, 0f, layerMask);
                    if (rhit.collider != null)
                    {
                        ItemBaseController ibc = rhit.collider.GetComponent<ItemBaseController>();
                        if (ibc.ReceiveRotation)
                        {
                            ibc.RotationMe();
                        }
                    }

                    // The same probe one unit down; the two rotations do not depend on each other.
                    RaycastHit2D rhit2 = Physics2D.BoxCast(transform.position + Vector3.down, new Vector2(0.66f, 0.66f), 0f, Vector3.down, 0f, layerMask);
                    if (rhit2.collider != null)
                    {
                        ItemBaseController ibc = rhit2.collider.GetComponent<ItemBaseController>();
                        if (ibc.ReceiveRotation)//SpyBot은 이 텀블러의 영향을 받지 않음 
                        {
                            ibc.RotationMe();
                        }
                    }
                    counter = 0;
                }
            }
            
        }


        base.Frame();
    }

}
