/*
 * Turns contact with steam into a power source on its grid cell. A first touch opens a 15-frame
 * window, and another touch within it switches the detector on. While on, it claims its cell in
 * LevelEx as a source zone until 15 frames pass with no steam.
 */
using UnityEngine;

public class SteamDetectorC : ItemBaseController
{    
    bool isSteamy;//증기 탐지기에 증기가 닿은 적이 있는 지
    bool steamy;//증기 탐지기에 증기가 닿았는 지
    public override void AwakeInit()
    {
        Flag = (int)ItemFlag.SteamDetector;

    }

    public override void Frame()
    {
        if (State == 0)
        {
            if (steamy)
            {
                counter = 0;
                isSteamy = false;
                steamy = false;
                State = 1;                
            }
        }
        else if (State == 1)
        {            
            counter++;
            if (steamy)
            {
                steamy = false;
                isSteamy = true;
            }
            if (counter == 15)
            {
                if (isSteamy)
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
            // A cell owned by another source is left alone, and a free cell is taken over.
            if (LevelEx.Source[Row, Col] != this)
            {
                if (LevelEx.Current[Row, Col] == (int)CurrentGridType.FreeZone)
                {
                    LevelEx.Current[Row, Col] = (int)CurrentGridType.SourceZone;
                    LevelEx.Source[Row, Col] = this;
                }
            }
            else
            {
                LevelEx.Current[Row, Col] = (int)CurrentGridType.SourceZone;
            }
            // Each touch restarts the 15-frame hold, so steam must keep arriving for the detector
            // to stay on.
            if (steamy)
            {
                counter = 0;
                steamy = false;
            }
            else
            {
                counter++;
                if (counter == 15)
                {
                    Anim.SetInteger("State", 0);
                    State = 0;
                }
            }


        }


        base.Frame();
    }
    public override void GetSteamy()
    {
        steamy = true;
    }
    public override void Neutrialize()
    {
        steamy = false;
        Anim.SetInteger("State", 1);

        base.Neutrialize();
    }
}
