/*
 * Runs one level's play field, sharing its state through the static LevelEx and Ex classes.
 * InitLevel replaces LevelEx's lists and maps, then builds wires, fixed items and inventory items
 * from the level's wire and grid arrays. Update turns mouse down, hold and release into
 * OnTouchStart, OnTouch and OnTouchEnd. These move crosshair bars over the touched cell, show item
 * info, and drag inventory items through FindDrag and DragEnd. While LevelEx.PowerState is set,
 * FixedUpdate steps wires until stable, ages the current map, steps items and handles bombed and
 * dead items. LevelCompleted saves progress, opens the level panel and destroys this object.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class LevelController : MonoBehaviour
{
    public GameObject BMaskA, BMaskB,GamePanel;

    [HideInInspector]
    public Camera MainCamera;    

    public UIController uiController;

    Vector3 dragPos = Vector3.zero;
    ItemBaseController dragObject;
    Animator ArrowAnim;

    int layerMask = ItemBaseController.mGridTile;

    /// <summary>
    /// Both rects are in world units, with y going down from 0. The panel spans 12 columns and 16
    /// rows, while the grid covers only the top 12 rows; the rows below hold the inventory laid out
    /// by InitTile.
    /// </summary>
    Rect PanelRect = new Rect(0, -16, 12, 16);
    Rect GridRect = new Rect(0, -12, 12, 12);
    bool isDraging = false;
    int dragLayer = 0;
    bool isPress=false;
    int TimeInt = 0;

    [HideInInspector]
    public GameObject ItemPrefabsParent;

    [HideInInspector]
    public ItemPrefabs itemPrefabs;


    bool isCompleted = false;
    int[,] Wire;
    int[,] Grid;

    Vector3 StartPos = Vector3.zero;

    void Awake()
    {
        // Registers itself in LevelEx.GameParent, which LevelCompleted clears before destroying
        // this object.
        LevelEx.GameParent = this;
        MainCamera = GameObject.Find("MainCamera").GetComponent<Camera>();
        uiController = MainCamera.GetComponent<UIController>();
        ItemPrefabsParent = GameObject.Find("ItemPrefabsParent");
        itemPrefabs = ItemPrefabsParent.GetComponent<ItemPrefabs>();
    }

    void OnTouchStart(Vector3 mPos)
    {
        StartPos = mPos;
        Vector3 wPos = MainCamera.ScreenToWorldPoint(mPos);
        Vector2 vPos = new Vector2(wPos.x, wPos.y);
        dragObject = null;
        isDraging = false;
        // A touch outside the panel hides the item dialog and both highlight bars.
        if (IsOnPanel(vPos))
        {
            if (IsOnGrid(vPos))
            {
                BMaskA.SetActive(true);
                BMaskB.SetActive(true);

                Vector2 pPos = PosFix(wPos);

                // BMaskA moves to the touched cell's row and BMaskB to its column, so the two bars
                // cross on the snapped cell.
                BMaskA.transform.position = new Vector3(BMaskA.transform.position.x, pPos.y, BMaskA.transform.position.z);
                BMaskB.transform.position = new Vector3(pPos.x, BMaskB.transform.position.y, BMaskB.transform.position.z);
            }

            // Every collider on layerMask under the raw point is checked. When there are none, the
            // info dialog closes.
            Collider2D[] c2d = Physics2D.OverlapPointAll(vPos, layerMask);
            if (c2d.Length < 1)
            {
                Ex.ItemDialog.Hide();
            }
            bool IsWarning = true;
            for (int i = 0; i < c2d.Length; i++)
            {
                ItemBaseController ibc = c2d[i].gameObject.GetComponent<ItemBaseController>();
                if (ibc.Flag > 0)
                {
                    Ex.ItemDialog.Show(ibc.Flag);
                }
                // When dragging is not allowed, touching any item other than the main power
                // supply plays the warning. It plays at most once per touch.
                if (LevelEx.DragOrMagic())
                {
                    // Only the first overlapped item tagged Inventory is picked up, and the loop
                    // stops there.
                    if (FindDrag(vPos, ibc))
                    {
                        break;
                    }
                }
                else
                {
                    if (IsWarning && ibc.GetFlag(false) != (int)ItemFlag.MainPowerSupply)
                    {
                        Ex.AudioPlayer().Play("Warning", 1);
                        ArrowAnim.SetTrigger("Run");
                        IsWarning = false;
                    }
                }
            }
        }
        else
        {
            Ex.ItemDialog.Hide();
            BMaskA.SetActive(false);
            BMaskB.SetActive(false);
        }
    }

    /// <summary>
    /// Runs every frame while the button is held. It keeps the bars on the snapped cell and moves a
    /// dragged item with the pointer at z = -1, calling UpdatePos after each move.
    /// </summary>
    void OnTouch(Vector3 mPos)
    {
        Vector3 wPos = MainCamera.ScreenToWorldPoint(mPos);
        Vector2 vPos = new Vector2(wPos.x, wPos.y);
        if (IsOnGrid(vPos))
        {

            BMaskA.SetActive(true);
            BMaskB.SetActive(true);

            Vector2 pPos = PosFix(wPos);

            BMaskA.transform.position = new Vector3(BMaskA.transform.position.x, pPos.y, BMaskA.transform.position.z);
            BMaskB.transform.position = new Vector3(pPos.x, BMaskB.transform.position.y, BMaskB.transform.position.z);
        }
        else
        {
            BMaskA.SetActive(false);
            BMaskB.SetActive(false);
        }

        if (isDraging && dragObject != null)
        {
            dragObject.transform.position = new Vector3(wPos.x, wPos.y, -1);
            dragObject.UpdatePos();
        }


    }

    void OnTouchEnd(Vector3 mPos)
    {
        BMaskA.SetActive(false);
        BMaskB.SetActive(false);
        Vector3 wPos = MainCamera.ScreenToWorldPoint(mPos);
        Vector2 pPos = PosFix(wPos);
        Vector2 vPos = new Vector2(wPos.x, wPos.y);
        // Unlike OnTouchStart, this overlap test uses the snapped cell centre, so a drop or tap
        // always lands on a whole cell.
        Collider2D[] c2d = Physics2D.OverlapPointAll(pPos, layerMask);

        if (isDraging)
        {
            DragEnd(c2d, pPos);
        }
        else
        {
            // A plain tap calls Touch only on the first overlapped item on layer 13.
            for (int i = 0; i < c2d.Length; i++)
            {
                if (c2d[i].gameObject.layer == 13)
                {
                    c2d[i].GetComponent<ItemBaseController>().Touch();
                    break;
                }
            }
        }

        dragPos = Vector3.zero;
        isDraging = false;
    }

    /// <summary>
    /// Starts a drag only for items tagged Inventory, which LoadInventory sets. It saves the start
    /// position and layer for DragEnd to restore, lifts the item to z = -1 and moves it to layer
    /// 14. With power off, the item's x scale is multiplied by 4 and its y scale set to 4.
    /// </summary>
    public bool FindDrag(Vector2 wPos, ItemBaseController ibc)
    {
        if (ibc.tag == "Inventory")
        {
            dragObject = ibc;
            dragPos = dragObject.transform.position;
            dragObject.transform.position = new Vector3(dragObject.transform.position.x, dragObject.transform.position.y, -1);
            dragLayer = dragObject.gameObject.layer;
            dragObject.gameObject.layer = 14;
            dragObject.SetDrag(true);
            if (!LevelEx.PowerState) dragObject.transform.localScale = new Vector3(dragObject.transform.localScale.x * 4, 4, 1);
            isDraging = true;
            return true;
        }
        return false;
    }

    /// <summary>
    /// The item lands on the snapped cell only if that cell is on the panel and every collider
    /// there belongs to the dragged item. An occupied cell, or one outside the panel, sends the
    /// item back to the saved dragPos.
    /// </summary>
    public void DragEnd(Collider2D[] c2d, Vector2 fPos)
    {
        if (dragObject == null) return;
        bool ifPut = true;
        if (IsOnPanel(fPos))
        {
            for (int i = 0; i < c2d.Length; i++)
            {
                if (c2d[i].gameObject != dragObject.gameObject)
                {
                    ifPut = false;
                    break;
                }
            }
        }
        else
        {
            ifPut = false;
        }

        if (ifPut)
        {
            dragObject.transform.position = new Vector3(fPos.x, fPos.y, 0);
            Ex.AudioPlayer().Play("Put", 1);
        }
        else
        {
            dragObject.transform.position = dragPos;
        }

        dragObject.transform.position = new Vector3(dragObject.transform.position.x, dragObject.transform.position.y, 0);
        dragObject.SetDrag(false);
        dragObject.gameObject.layer = dragLayer;

        // Mirrors the enlargement in FindDrag: an x scale of 1 grows to 4 and returns to 1, and y
        // goes back to 1.
        if (!LevelEx.PowerState) dragObject.transform.localScale = new Vector3(dragObject.transform.localScale.x / 4, 1, 1);

        // Touch also runs when the drop is refused, or when TRow and TCol still equal Row and Col.
        if (!ifPut || (dragObject.TRow == dragObject.Row && dragObject.TCol == dragObject.Col))
        {
            dragObject.Touch();
        }
    }

    /// <summary>
    /// Snaps to the centre of the unit cell holding the point. For example, (3.7, -2.2) floors to
    /// (3, -3) and becomes (3.5, -2.5).
    /// </summary>
    public Vector2 PosFix(Vector2 pos)
    {
        return (new Vector2(Mathf.FloorToInt(pos.x) + 0.5f, Mathf.FloorToInt(pos.y) + 0.5f));
    }
    public bool IsOnPanel(Vector2 pos)
    {
        return PanelRect.Contains(pos);
    }
    public bool IsOnGrid(Vector2 pos)
    {
        return GridRect.Contains(pos);
    }


    /// <summary>
    /// Button down is handled before button up. A press and release in the same frame therefore
    /// runs OnTouchStart, then OnTouchEnd, and skips OnTouch.
    /// </summary>
    void Update()
    {
        if (isCompleted) return;
        if (Input.GetMouseButtonDown(0))
        {
            OnTouchStart(Input.mousePosition);
            isPress = true;
        }
        if (Input.GetMouseButtonUp(0))
        {
            OnTouchEnd(Input.mousePosition);
            isPress = false;
        }

        if (isPress)
        {
            OnTouch(Input.mousePosition);
        }



    }

    /// <summary>
    /// The isCompleted guard makes repeated calls do nothing. If this level was the highest
    /// unlocked, the unlock moves to the next level unless the level is 40 or Ex.isPay is set.
    /// UnlockLevel is stored either way.
    /// </summary>
    public void LevelCompleted()
    {
        if (isCompleted) return;
        isCompleted = true;
        Ex.ItemDialog.Hide();
        string action = "Level" + LevelEx.Num.ToString();
        PlayerPrefs.SetInt(action + "DoneKey", 1);
        if (Ex.ulLevel <= LevelEx.Num)
        {
            if (LevelEx.Num < 40 && !Ex.isPay)
            {
                Ex.ulLevel = LevelEx.Num + 1;              
            }
            PlayerPrefs.SetInt("UnlockLevel", Ex.ulLevel);

        }
        if (LevelEx.Num < 40)
        {
            // Ex.cLevel advances to the next level, except after level 40.
            Ex.cLevel = LevelEx.Num + 1;
        }
        LevelPanelController LevelPanel = GameObject.Find("GameCanvas").transform.FindChild("LevelPanel").GetComponent<LevelPanelController>();
        GamePanel.SetActive(false);
        LevelPanel.gameObject.SetActive(true);
        LevelPanel.Init();
        // An interstitial is requested only while Ex.ulLevel is below 18.
        if (Ex.ulLevel < 18)
        {
            uiController.ShowInterstitialInvoke();
        }
        LevelEx.GameParent = null;
        Destroy(gameObject);
    }

    void FixedUpdate()
    {
        if (isCompleted) return;
        if (LevelEx.PowerState)
        {
            bool changed = false;
            // Wires are stepped in passes, at most one pass per wire in the list. The loop stops
            // after the first pass in which no Frame call reports a change.
            for (int i = 0; i < LevelEx.WireList.Count; i++)
            {
                changed = false;
                for (int w = 0; w < LevelEx.WireList.Count; w++)
                {
                    // Frame is called on the left of the OR, so every wire steps on every pass
                    // even after an earlier wire reported a change.
                    changed = LevelEx.WireList[w].Frame() || changed;
                }
                if (!changed)
                {
                    break;
                }
            }
            Reanalyze();

            for (int i = 0; i < LevelEx.ItemList.Count; i++)
            {
                if (LevelEx.ItemList[i] != null)
                {
                    // Items that are grid items step with Frame, and all others are passed to
                    // Neutrialize.
                    if (LevelEx.ItemList[i].isGrid())
                    {
                        LevelEx.ItemList[i].Frame();
                    }
                    else
                    {
                        LevelEx.ItemList[i].Neutrialize();
                    }
                }
            }

            //bombed
            for (int i = 0; i < LevelEx.BombedList.Count; i++)
            {
                // Bombed items are removed from ItemList, and BombedList is emptied every step.
                // DeadList is not cleared here, so Dieing runs on its items on every step.
                if (LevelEx.ItemList.Contains(LevelEx.BombedList[i]))
                {
                    LevelEx.ItemList.Remove(LevelEx.BombedList[i]);
                }

            }
            LevelEx.BombedList.Clear();

            //dead
            for (int i = 0; i < LevelEx.DeadList.Count; i++)
            {
                LevelEx.DeadList[i].Dieing();
            }
        }
    }

    /// <summary>
    /// Ages the current map by one step. Values above 3 drop by one, a value of 3 clears the cell
    /// and its source, and values 1 and 2 stay unchanged. A cell at 5 therefore goes 4, 3, then 0
    /// over three steps. The 18 by 14 loops cover more than the 16 by 12 tiles.
    /// </summary>
    void Reanalyze()
    {

        for (int i = 0; i < 18; i++)
        {
            for (int j = 0; j < 14; j++)
            {
                if (LevelEx.Current[i, j] > 3)
                {
                    LevelEx.Current[i, j]--;
                }
                else if (LevelEx.Current[i, j] == 3)
                {
                    LevelEx.Current[i, j] = 0;
                    LevelEx.Source[i, j] = null;
                }
            }
        }
    }

    void Clear()
    {
        for (int i = 0; i < 18; i++)
        {
            for (int j = 0; j < 14; j++)
            {
                LevelEx.Current[i, j] = 0;
                LevelEx.Source[i, j] = null;
            }
        }
    }

    /// <summary>
    /// Level numbers are 1-based, so level 1 reads index 0 of the level arrays. The shared LevelEx
    /// lists and maps are replaced before InitTile runs, because the loaders add to ItemList and
    /// WireList.
    /// </summary>
    public void InitLevel(int lint)
    {
        LevelEx.Num = lint;
        LevelEx.Title = Language.LevelTitle[lint];
        Wire = LevelEx.LevelWireArr[lint-1];
        Grid = LevelEx.LevelGridArr[lint-1];
        LevelEx.TeleporterReceiverList = new List<ItemBaseController>();
        LevelEx.PowerState = false;
        LevelEx.MagicState = false;
        LevelEx.Current = new int[18, 14];
        LevelEx.Source = new ItemBaseController[18, 14];

        LevelEx.BombedList = new List<ItemBaseController>();
        LevelEx.DeadList = new List<ItemBaseController>();

        LevelEx.WaterList = new List<GameObject>();
        LevelEx.SteamList = new List<GameObject>();
        LevelEx.FlashList = new List<GameObject>();
        LevelEx.BallList = new List<GameObject>();
        LevelEx.MusciList = new List<GameObject>();

        LevelEx.ItemList = new List<ItemBaseController>();
        LevelEx.WireList = new List<WireC>();

        InitTile();
        Clear();
    }

    public void InitTile()
    {
        for (int row = 0; row < 16; row++)
        {
            for (int col = 0; col < 12; col++)
            {
                // Rows 12 to 15 hold the inventory. Rows 0 to 11 hold the wires and fixed items of
                // the grid.
                if (row > 11)
                {
                    // The loaders take (value, x, y): x is the column and y the row.
                    if (Grid[row, col] > 0) LoadInventory(Grid[row, col], col, row);
                }
                else
                {
                    if (Wire[row, col] > 0) LoadWire(Wire[row, col], col, row);
                    if (Grid[row, col] > 0) LoadGrid(Grid[row, col], col, row);
                }
            }
        }
    }

    /// <summary>
    /// A value above 50 means the same item rotated, so 53 loads item 3 and calls RotationMe. The
    /// Inventory tag is what lets FindDrag pick it up. The cell centre is (x + 0.5, -y - 0.5), so
    /// column 2, row 13 lands at (2.5, -13.5).
    /// </summary>
    public void LoadInventory(int flag, int x, int y)
    {
        bool isRotate = false;
        if(flag> 50)
        {
            flag -= 50;
            isRotate = true;
        }
        ItemFlag flagEnum = (ItemFlag)flag;
        GameObject ItemObj = itemPrefabs.GetFlagItem(flagEnum);
        if (ItemObj != null)
        {
            GameObject InventoryObj = Instantiate(ItemObj, Vector3.zero, Quaternion.Euler(Vector3.zero));
            InventoryObj.transform.SetParent(this.transform);
            InventoryObj.tag = "Inventory";
            InventoryObj.transform.position = new Vector3(0.5f + x, -0.5f - y, 0);
            InventoryObj.transform.localScale = new Vector3(1, 1, 1);
            ItemBaseController ibc = InventoryObj.GetComponent<ItemBaseController>();
            if (ibc != null)
            {
                ibc.SetRowCol(y, x);
            }
            if (isRotate)
            {
                ibc.RotationMe();
            }
            LevelEx.ItemList.Add(ibc);
        }
    }
    /// <summary>
    /// Places fixed grid items the same way as LoadInventory but without the Inventory tag, so
    /// FindDrag never picks them up.
    /// </summary>
    public void LoadGrid(int flag, int x, int y)
    {
        bool isRotate = false;
        if (flag > 50)
        {
            flag -= 50;
            isRotate = true;
        }
        ItemFlag flagEnum = (ItemFlag)flag;
        GameObject ItemObj = itemPrefabs.GetFlagItem(flagEnum);

        if (ItemObj != null)
        {
            GameObject GridObj = Instantiate(ItemObj, Vector3.zero, Quaternion.Euler(Vector3.zero));
            GridObj.transform.SetParent(this.transform);
            GridObj.transform.position = new Vector3(0.5f + x, -0.5f - y, 0);
            GridObj.transform.localScale = new Vector3(1, 1, 1);
            ItemBaseController ibc = GridObj.GetComponent<ItemBaseController>();
            if (ibc != null)
            {
                ibc.SetRowCol(y, x);
            }
            if (isRotate)
            {
                ibc.RotationMe();
            }
            LevelEx.ItemList.Add(ibc);
            // The arrow animator is taken from the first main power supply. It is used for the
            // warning in OnTouchStart, which would fail if no such item exists.
            if (flag == (int)ItemFlag.MainPowerSupply && ArrowAnim == null)
            {
                ArrowAnim = GridObj.transform.FindChild("MainPowerSupply").FindChild("Arrow").GetComponent<Animator>();
            }

        }
    }

    public void LoadWire(int flag, int x, int y)
    {
        // The offset above 50 is stripped, and no rotation is applied to wires.
        if(flag > 50)
        {
            flag -= 50;
        }

        ItemFlag flagEnum = (ItemFlag)flag;
        GameObject wireObj=null;
        Vector3 vec=Vector3.zero;
        switch (flagEnum)
        {
            // Wires sit on cell edges. For column 2, row 3, a horizontal wire goes to (3, -3.5) on
            // the right edge and a vertical wire to (2.5, -4) on the bottom edge.
            case ItemFlag.HWire:
                wireObj = itemPrefabs.HWire;
                vec = new Vector3(x + 1, -0.5f - y, 0);
                break;
            case ItemFlag.VWire:
                wireObj = itemPrefabs.VWire;
                vec = new Vector3(0.5f + x, -1 - y, 0);
                break;
            case ItemFlag.HVWire:
                // A combined wire loads as one horizontal and one vertical wire.
                LoadWire((int)ItemFlag.HWire, x, y);
                LoadWire((int)ItemFlag.VWire, x, y);
                return;
            default:break;
        }
        // Flags that are not wires load nothing.
        if (wireObj == null) return;
        GameObject WireInstance = Instantiate(wireObj, Vector3.zero, Quaternion.Euler(Vector3.zero));
        WireInstance.transform.SetParent(this.transform);
        WireInstance.transform.position = vec;

        WireInstance.transform.localScale = new Vector3(1, 1, 1);


      
        WireC wireC = WireInstance.GetComponent<WireC>();
        wireC.SetRowCol(y, x);
        LevelEx.WireList.Add(wireC);


    }

}
