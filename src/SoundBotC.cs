/*
 * Drives a bot that, after hearing enough music, falls straight down 0.0342 per frame until
 * something below refuses to give way. ListenMusic raises a flag that Frame consumes once per
 * frame, so several calls in one frame count once.
 */
using UnityEngine;

public class SoundBotC : ItemBaseController
{
    int musicInt;
    bool Music;

    int layerMask = mDrag + mGridTile;

    public override void AwakeInit()
    {
        Flag =(int)ItemFlag.SoundBot;       
    }
    public override void Frame()
    {
        if (State == 0)
        {
            if (Music)
            {
                counter = 0;
                Music = false;
                State = 1;
                musicInt = 0;                
            }
        }
        else if (State == 1)
        {
            if(Music)
            {
                musicInt++;
                Music = false;
            }
            counter++;
            if(counter==40)
            {
                // Needs music on at least 4 more frames within the 40-frame window after the
                // first, or the bot goes back to waiting.
                if(musicInt>3)
                {
                    State = 2;
                    Anim.SetInteger("State", 1);
                }
                else
                {
                    State = 0;
                }
            }
        }
        else if(State ==2)
        {
            if (isDragging)
            {
                return;
            }
            if (!CheckThrustDown())//브릿지 1칸 한계를 넘어가지 못하게
            {
                counter = 0;
                State = 3;
                Anim.SetInteger("State", 0);
                return;
            }
            transform.position += new Vector3(0, -0.0342f);
        }
        else
        {
            // Any other state, here the 3 set after the bot stops, counts a 50-frame cooldown.
            counter++;
            if(counter==50)
            {
                State = 0;
            }
        }


        base.Frame();
    }
    public bool CheckThrustDown()
    {
        // -11.5 is the lowest position the bot may reach.
        if (transform.position.y <= -11.5f)
        {
            return false;
        }
        RaycastHit2D rhit = Physics2D.BoxCast(transform.position+Vector3.down*RayOffset, GetRaySize(Vector3.down), 0f, Vector3.down, 0f, layerMask);
        if(rhit.collider!=null)
        {
            ItemBaseController ibc = rhit.collider.GetComponent<ItemBaseController>();
            
            // The item below decides through ThrustDown whether it gives way.
            return ibc.ThrustDown();
        }
        return true;
    }
    public override bool ThrustDown()
    {
        if(State == 2)
        {
            // A bot that is itself falling says yes without moving, so a bot falling above it
            // keeps going.
            return true;
        }
        return base.ThrustDown();
    }
    public override void ListenMusic()
    {
        Music = true;
    }
    public override void Neutrialize()
    {
        Music = false;
        base.Neutrialize();
    }
}
