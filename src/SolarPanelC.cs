/*
 * Turns light into a power source on its grid cell. AbsorbLight only raises a flag that Frame
 * consumes each frame. A first flash opens a 20-frame window, and more light within it switches
 * the panel on. While on, the panel claims its cell in LevelEx as a source zone until 10 frames
 * pass without light.
 */
using UnityEngine;

public class SolarPanelC : ItemBaseController
{
    public override void AwakeInit()
    {        
        Flag = (int)ItemFlag.SolarPanel;
    }

    /// <summary>
    /// isLight records that light came again during the window. Light is the per-frame flag set by
    /// AbsorbLight.
    /// </summary>
    bool isLight;
    bool Light;

    public override void Frame()
    {
        if (State == 0)
        {
            if (Light)
            {
                counter = 0;
                isLight = false;
                Light = false;
                State = 1;                
            }
        }
        else if (State == 1)
        {
            counter++;
            if(Light)
            {
                Light = false;
                isLight = true;
            }
            if (counter == 20)
            {
                if (isLight)
                {
                    Anim.SetInteger("State", 1);
                    State = 2;
                    counter = 0;
                }
                else
                {
                    State = 0;
                }
            }
        }
        else
        {
           // A cell held by another source is left alone. A free cell is claimed, and a cell this
           // panel already owns is re-marked every frame.
           if(LevelEx.Source[Row,Col]!=this)
            {
                if(LevelEx.Current[Row,Col]==(int)CurrentGridType.FreeZone)
                {
                    LevelEx.Current[Row,Col]= (int)CurrentGridType.SourceZone;
                    LevelEx.Source[Row, Col] =this;
                }              
            }
            else
            {
                LevelEx.Current[Row,Col]= (int)CurrentGridType.SourceZone;
            }
            if(Light)
            {
                counter = 0;
                Light = false;
            }
            else
            {
                counter++;
                if (counter == 10)
                {
                    Anim.SetInteger("State", 0);
                    State = 0;
                }
            }
            
            
        }

            base.Frame();
    }
    public override void AbsorbLight()
    {
        Light = true;
    }
    public override void Neutrialize()
    {
        Light = false;
        Anim.SetInteger("State", 0);

        base.Neutrialize();
    }



}
