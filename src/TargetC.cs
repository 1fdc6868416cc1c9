/*
 * Ends the level once power has reached it long enough. It lights up after 31 powered frames, then
 * plays the win sound at 20 frames and calls LevelCompleted on the parent LevelController after 66
 * frames.
 */
using UnityEngine;

public class TargetC : ItemBaseController
{
    public override void AwakeInit()
    {
        Flag = (int)ItemFlag.Target;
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
            if (counter > 30)
            {
                Anim.SetInteger("State", 1);
                State = 2;
                counter = 0;
            }
        }
        else
        {
            if (CheckElectric())
            {
                counter++;
                if(counter == 20)
                {
                    Ex.AudioPlayer().Play("Win", 1);
                }
                // counter restarts after completion, so while power stays on, the sound and the
                // call repeat every 66 frames.
                if (counter > 65)
                {
                    counter = 0;
                    transform.parent.GetComponent<LevelController>().LevelCompleted();
                }
            }
            else
            {
                Anim.SetInteger("State", 0);
                State = 0;
            }
        }
    }
    /// <summary>
    /// Refuses every sideways push, as ThrustDown refuses every downward one, so pushing and
    /// falling bots stop against it.
    /// </summary>
    public override bool Thrust(int dir,bool isForced=false)
    {
        return false; 
    }
    public override bool ThrustDown()
    {
        return false;
    }
}
