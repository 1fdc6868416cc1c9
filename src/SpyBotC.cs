/*
 * Drives a bot that, once powered, searches with its SearchC child and replaces itself with a copy
 * of the item it finds. Frame covers only waiting and a 20-frame warm-up. In state 2 the bot waits
 * for SetFindDone, which the search calls, and for AngleDone to make the copy. Reset removes that
 * copy again.
 */
using UnityEngine;

public class SpyBotC : ItemBaseController
{
    public ItemBaseController Target;
    public GameObject Search;

    public ItemBaseController CloneTarget;

    ItemPrefabs itemPrefabs;
        
    SearchC sc;

    public override void AwakeInit()
    {
        Flag = (int)ItemFlag.SpyBot;

        itemPrefabs = GameObject.Find("ItemPrefabsParent").GetComponent<ItemPrefabs>();

        sc = Search.GetComponent<SearchC>();
        sc.findWireless = false;
        sc.FindDone = SetFindDone;
        // The search starts paused, and state 1 re-arms it once warm-up ends.
        sc.isFindDone = true;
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
            if (counter == 20)
            {
                counter = 0;
                Target = null;
                State = 2;
                Anim.SetTrigger("Find");
                sc.isFindDone = false;
            }
        }

        base.Frame();
    }
    public void SetFindDone(GameObject obj)
    {
        // Finds reported outside state 2 are ignored.
        if (State == 2)
        {
            Target = obj.GetComponent<ItemBaseController>();
            Ex.AudioPlayer().Play("Search",1);
        }
    }
    public void AngleDone()
    {
        counter = 0;
        if (Target != null && CheckElectric())
        {
            State = 3;

            ItemFlag itemFlag = Target.GetItemFlag();
            // The copy is built from the target's flag, placed at the bot's position under the
            // same parent, and turned once if its direction differs from the target's.
            GameObject tmpObj = Instantiate(itemPrefabs.GetFlagItem(itemFlag),transform.position,Quaternion.Euler(Vector3.zero));
            tmpObj.transform.SetParent(transform.parent);
            ItemBaseController ib = tmpObj.GetComponent<ItemBaseController>();
            if (ib.Direction != Target.Direction)
                {
                    ib.RotationMe();
                }

            CloneTarget = ib;

            ib.tag = tag;

            LevelEx.ItemList.Add(ib);
            LevelEx.BombedList.Add(this);
            LevelEx.DeadList.Add(this);
            // The bot is moved 25 units down and marked dead rather than destroyed, so its Reset
            // can still remove the copy.
            transform.position += new Vector3(0, -25f);
            Alive = false;
        }
        else
        {
            Target = null;
            State = 0;
        }
    }

    public override bool Reset()
    {
        if(CloneTarget!=null)
        {
            LevelEx.BombedList.Add(CloneTarget);
            Destroy(CloneTarget.gameObject);
            CloneTarget = null;
        }
        return base.Reset();
    }
}
