/*
 * Casts a ray from its parent item each physics step until it finds a suitable grid item, then
 * hands that item to FindDone once and stops. isFindDone pauses scanning, and an owner re-arms the
 * scan by setting it false, as SpyBotC does.
 */
using System;
using UnityEngine;

public class SearchC : ItemBaseController
{
    public GameObject search;
        
    public Action<GameObject> FindDone;
        
    public bool isFindDone =false;

    public bool findWireless = true;//buggywiring에서는 무선 수신기를 포함하지 않고 찾음

    int layerMask = mDrag + mGridTile;
    
    public override void AwakeInit()
    {
        // Needs a parent, and the mode follows the parent's name.
        if(transform.parent.name=="WirelessCurrentSender(Clone)")//벽돌 무선 전기 신호 발신기
        {
            findWireless = true;
        }
        else
        {
            findWireless = false;
        }
    }
    public void FixedUpdate()//Spy360의 각도로 Ray를 쏴서 탐색
    {
        if (isFindDone)
        {
            return;
        }
        // 57.3 approximates degrees per radian. The extra 90 degrees makes rotation 0 point the
        // ray straight up, at cos near 0 and sin 1.
        float angle = (transform.rotation.eulerAngles.z+90f) / 57.3f;

        RaycastHit2D[] rhit = Physics2D.RaycastAll(transform.position,new Vector3(Mathf.Cos(angle), Mathf.Sin(angle), 0),3.3f, layerMask);
        for(int i=0;i< rhit.Length;i++)
        {
            if(rhit[i].collider!=null && rhit[i].collider.gameObject != transform.parent.gameObject)
            {
                ItemBaseController ib = rhit[i].collider.GetComponent<ItemBaseController>();
                // The first hit off the grid ends this step's scan with no result, so the search
                // retries on the next step.
                if(ib.isGrid()==false)
                {
                    return;
                }
                // In wireless mode, other grid items are skipped and the loop keeps looking for a
                // receiver.
                if(findWireless)//무선 수신기 발견
                {
                    if (rhit[i].collider.name == "WirelessCurrentReceiver(Clone)")
                    {
                        if (FindDone != null)
                        {
                            FindDone(rhit[i].collider.gameObject);
                        }
                        isFindDone = true;
                        
                        break;
                    }
                }
                else if (rhit[i].collider.name != "MainPowerSupply(Clone)" && rhit[i].collider.name != "Target(Clone)" && rhit[i].collider.name!="SpyBot(Clone)")//유효한 대상 발견
                {
                    if (FindDone != null)
                    {
                        FindDone(rhit[i].collider.gameObject);
                    }
                    isFindDone = true;
                    
                    break;
                }
            }
        }
        
    }


}
