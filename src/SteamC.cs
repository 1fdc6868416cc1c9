/*
 * Moves one puff of steam each physics step and removes it when it hits something or rises above y
 * 0.5. States 0 and 2 are short launches that settle into State 1, a rising wobble around FixedX
 * that FeelTheAir can bend sideways. States 3 to 5 are short exit drifts after a collision. Each
 * puff joins LevelEx.SteamList in Start and leaves it when destroyed.
 */
using System.Collections.Generic;
using UnityEngine;

public class SteamC : MonoBehaviour
{
    float x;
    float y;
    CircleCollider2D CircleC2d;

    /// <summary>
    /// The puff ignores this item's own collider in OnTriggerEnter2D.
    /// </summary>
    public ItemBaseController GodIbc;//최초 생성자

    /// <summary>
    /// 0 means no deflection, 1 or -1 a deflection in progress, and values above 3 a lockout
    /// counted down in State 1.
    /// </summary>
    int OffsetInt;
    float FixedX;
    int counter;
    int dir;//기체 흐름
    public int gdir;
    public int State;

    private void Awake()
    {
        CircleC2d = GetComponent<CircleCollider2D>();
    }
    private void Start()
    {
        LevelEx.SteamList.Add(gameObject);
    }
    private void FixedUpdate()
    {
        x = transform.position.x;
        y = transform.position.y;
        if (State == 0)
        {
            x += 0.055f * gdir;
            y += 0.019f;
            counter++;
            if(counter == 12)
            {
                // After 12 steps the puff has moved 0.66 times gdir sideways and 0.228 up, and the
                // centre of its wobble is fixed there.
                FixedX = x;
                State = 1;
            }
        }
        else if (State == 1)
        {
            if (OffsetInt > 3)
            {
                OffsetInt--;
                if (OffsetInt == 3)
                {
                    OffsetInt = 0;
                }

            }
            if (dir != 0)
            {
                // A 22-step deflection shifts both x and FixedX by 0.968, and the puff rises only
                // a net 0.0277 per step during it.
                x += dir > 0 ? 0.044f: -0.044f;
                FixedX += dir > 0 ?0.044f:-0.044f;
                dir += dir > 0 ?-1 : 1;
                if (dir == 0)
                {
                    OffsetInt = 0;
                }
                y -= 0.0277f;
            }
            
            // Random.Range(0, 3) gives 0, 1 or 2, so each step jitters by -0.0139, 0 or +0.0139,
            // clamped to within 0.167 of FixedX.
            x += (UnityEngine.Random.Range(0, 3) - 1) * 0.0139f;
            if(x < FixedX - 0.167f)
            {
                x= FixedX - 0.167f;
            }
            else if(x > FixedX + 0.167f)
            {
                
                x = FixedX + 0.167f;
            }
            y += 0.0554f;
        }
        else if (State == 2)
        {
            x = x - 0.012f * gdir;
            y += 0.0472f;
            counter++;
            if (counter == 18)
            {                
                FixedX = x;
                State = 1;
            }
        }
        else if (State == 3)
        {
            y += 0.0277f;
            counter++;
            if (counter == 15)
            {
                LevelEx.SteamList.Remove(gameObject);
                Destroy(gameObject);
            }
        }
        else if (State == 4)
        {
            x += 0.0277f * gdir;
            counter++;
            if (counter == 10)
            {
                LevelEx.SteamList.Remove(gameObject);
                Destroy(gameObject);
            }
        }
        else if (State == 5)
        {
            x += dir*0.0277f;
            counter++;
            if (counter == 10)
            {
                LevelEx.SteamList.Remove(gameObject);
                Destroy(gameObject);
            }
        }
        
        transform.position = new Vector3(x, y, 0);
        if(transform.position.y > 0.5f)
        {
            LevelEx.SteamList.Remove(gameObject);
            Destroy(gameObject);
        }
    }
    public virtual void OnTriggerEnter2D(Collider2D collisionInfo)
    {
        if (collisionInfo.gameObject == GodIbc.gameObject)
        {
            return;
        }
        ItemBaseController ibc = collisionInfo.GetComponent<ItemBaseController>();
        if(ibc !=null)
        {
            ibc.GetSteamy();
        }

        if (State == 0)
        {
            counter = 0;
            State = 4;
        }
        else if (State == 1)
        {
            counter = 0;
            if (dir != 0)
            {
                // The remaining deflection collapses to its sign, so State 5 drifts that way at
                // 0.0277 per step.
                dir = dir > 0 ? 1 : -1;
                State = 5;
            }
            else
            {
                State = 3;
            }
        }
        else
        {
            counter = 0;
            State = 3;
        }
        // Disabling the collider stops later contacts from changing the exit state.
        CircleC2d.enabled = false;
    }

    public void FeelTheAir(int ndir)
    {
        // A push opposite to an active deflection cancels it and starts a lockout of 12, which
        // counts down to 3 and then clears, blocking pushes for 9 steps.
        if(State !=1||OffsetInt >1)
        {
            return;
        }
        if(ndir == 1)//아래쪽
        {
            if (OffsetInt == 0)
            {
                dir = 22;
                OffsetInt = 1;
            }
            else if (OffsetInt == -1)
            {
                dir = 0;
                OffsetInt = 12;
            }
        }
        if (ndir == -1)//윗쪽
        {
            if (OffsetInt == 0)
            {
                dir = -22;
                OffsetInt = -1;
            }
            else if (OffsetInt == 1)
            {
                dir = 0;
                OffsetInt = 12;
            }
        }
    }
}
