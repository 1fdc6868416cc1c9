/*
 * Bounces the items on either side of it: when an item next to it accepts through Springed, the
 * spring plays its animation. Frame then keeps re-checking for 9 frames before resting.
 */
using UnityEngine;

public class SpringC : ItemBaseController
{
    int layerMask = mDrag + mGridTile;
    
    public override void AwakeInit()
    {
        Flag = (int)ItemFlag.Spring;        
    }

    public override void Frame()
    {
        if (State == 0)
        {
            if (CheckSpring())
            {
                State = 1;
                counter = 0;
                Ex.AudioPlayer().Play("Spring",1);
            }
            
        }
        else
        {
            CheckSpring();
            counter++;
            if (counter > 8)
            {
                State = 0;
            }
            
        }
        base.Frame();
    }

    public bool CheckSpring()
    {
        bool fired = false;
        
        Collider2D leftCollider =Physics2D.OverlapPoint(transform.position + Vector3.left * RayOffset,layerMask);
        if(leftCollider != null)
        {
            ItemBaseController ibc = leftCollider.GetComponent<ItemBaseController>();
            // The item on the left gets 1 and the item on the right gets -1.
            fired = fired || ibc.Springed(1);
        }
        Collider2D rightCollider = Physics2D.OverlapPoint(transform.position + Vector3.right * RayOffset,layerMask);
        if (rightCollider!=null)
        {
            ItemBaseController ibc = rightCollider.GetComponent<ItemBaseController>();
            // The call comes before the ||, so the right item is asked even when the left one
            // already fired.
            fired = ibc.Springed(-1) || fired;
        }


        if(fired)
        {
            Anim.SetTrigger("Spring");
        }
        return fired;
    }
}
