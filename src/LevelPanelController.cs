/*
 * Builds a two-page level menu of 40 buttons, lets the player pick an unlocked level, and opens
 * the chosen level. Awake reads the unlocked level, and Start then calls Init, which makes the
 * pages and buttons and shows the page holding the current level. Clicking a button loads that
 * level's details, grows a toast panel open, and on the first open after Init may show an
 * interstitial ad. StartPlay or Replay then clones GameParent into a running level and hides this
 * menu.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class LevelPanelController : MonoBehaviour
{

    public Text GameLevelTitle;
    public GameObject GamePanel;
    public GameObject GameParent;
    public GameObject HLine;
    public GameObject VLine;
    public GameObject LevelBtn;
    public GameObject PagePanel;
    public GameObject ShowPanel;
    public UIController uiController;
    public SliderControl SliderController;
    public List<LevelBtnController> LevelBtnList = new List<LevelBtnController>();
    public List<GameObject> PageList = new List<GameObject>();
    bool isInit;
    int SelectLvInt;
    public GameObject ToastPanel;
    public Text LvTitle;
    public Text LvHint;
    public LevelInfoController LevelInfo;
    // Use this for initialization
    void Awake()
    {
        // Both the current and the unlocked level start at the saved "UnlockLevel" value, which
        // defaults to 1.
        Ex.cLevel = Ex.ulLevel = PlayerPrefs.GetInt("UnlockLevel", 1);
        if (Ex.isPay)
        {
            // A paying player has levels 1 to 41 treated as unlocked.
            Ex.ulLevel = 41;
        }

    }

    void Start()
    {
        Init();
    }

    public void Init()
    {
        if (Ex.isPay)
        {
            Ex.ulLevel = 41;
        }
        for (int k = 0; k < LevelBtnList.Count; k++)
        {
            Destroy(LevelBtnList[k]);
        }
        LevelBtnList.Clear();

        for (int k = 0; k < PageList.Count; k++)
        {
            Destroy(PageList[k]);
        }
        PageList.Clear();

        // There are two pages, placed at local x -240 and x 240.
        for (int k = 0; k < 2; k++)
        {
            GameObject go = Instantiate(PagePanel, Vector3.zero, Quaternion.Euler(Vector3.zero));
            go.transform.SetParent(ShowPanel.transform);
            go.transform.localPosition = new Vector3(-240 + k * 480, 0, 0);
            go.transform.localScale = new Vector3(1, 1, 1);
            PageList.Add(go);
            Transform line_parent = go.transform.FindChild("LineParent");

            // Each page has 20 buttons in 5 rows of 4, with rows 120 units apart and columns 110
            // apart.
            for (int j = 0; j < 5 * 4; j++)
            {
                GameObject tgo = Instantiate(LevelBtn, Vector3.zero, Quaternion.Euler(Vector3.zero));
                tgo.transform.SetParent(go.transform);
                // Odd rows run from right to left, so the order snakes across the page. For j=5
                // (row 1, column 1), x is 165-110=55 and y is 260-120=140. For j=1 (row 0), x is
                // -165+110=-55 and y is 260.
                if (Mathf.FloorToInt(j / 4) % 2 == 1)
                {
                    tgo.transform.localPosition = new Vector3(165 - j % 4 * 110, 260 - Mathf.FloorToInt(j / 4) * 120, 0);
                }
                else
                {
                    tgo.transform.localPosition = new Vector3(-165 + j % 4 * 110, 260 - Mathf.FloorToInt(j / 4) * 120, 0);
                }
                tgo.transform.localScale = new Vector3(1, 1, 1);
                LevelBtnController lbc = tgo.GetComponent<LevelBtnController>();
                lbc.LineParent = line_parent;
                // Level numbers run across the pages: page 1, j=0 gives 21.
                lbc.SetLevel(k * 20 + j + 1, LevelBtnList, LevelClick);
                LevelBtnList.Add(lbc);
            }
        }
        // Shows the page holding the current level: 20 gives ceil(1.0)=1 and 21 gives
        // ceil(1.05)=2.
        SliderController.OnShowPage(Mathf.CeilToInt(Ex.cLevel / 20f));
        isInit = true;
    }

    public void LevelClick(LevelBtnController lbc)
    {
        // A level above the unlocked one plays the warning sound and opens nothing.
        if (Ex.ulLevel < lbc.levelInt)
        {
            Ex.AudioPlayer().Play("Warning", 1);
            return;
        }
        SelectLvInt = lbc.levelInt;
        LevelInfo.ChangeLevel(SelectLvInt, lbc.levelTitle, 0);
        LvTitle.text = Language.LevelTitle[SelectLvInt];
        LvHint.text = Language.LevelHint[SelectLvInt];
        ToastPanel.SetActive(true);
        // The toast starts squashed to zero height, and ShowToast then grows it.
        ToastPanel.transform.localScale = new Vector3(1, 0, 1);
        ShowToast();
    }

    public void ShowToast()
    {
        // Each step adds 0.1 to the height and schedules the next step 1/60 s later, until the
        // height reaches 1. At that point the scale is set to exactly 1.
        if (ToastPanel.transform.localScale.y >= 1)
        {
            ToastPanel.transform.localScale = new Vector3(1, 1, 1);
            // isInit is cleared here, so only the first toast after Init shows an interstitial,
            // and only once level 18 or higher is unlocked.
            if (isInit && Ex.ulLevel >= 18)
            {
                isInit = false;
                uiController.ShowInterstitial();
            }
            return;
        }
        ToastPanel.transform.localScale = ToastPanel.transform.localScale + new Vector3(0, 0.1f, 0);
        Invoke("ShowToast", 1f / 60f);
    }

    public void HideToast()
    {
        // This mirrors ShowToast: it shrinks the height by 0.1 per step and deactivates the panel
        // once the height reaches 0.
        if (ToastPanel.transform.localScale.y <= 0)
        {
            ToastPanel.SetActive(false);
            return;
        }
        ToastPanel.transform.localScale = ToastPanel.transform.localScale - new Vector3(0, 0.1f, 0);
        Invoke("HideToast", 1f / 60f);
    }

    public void StartPlay()
    {
        ToastPanel.SetActive(false);
        Play(SelectLvInt);
    }

    public void Replay()
    {
        Play(LevelEx.Num);
    }

    /// <summary>
    /// The title shows the level number, a dot, then the localized level title.
    /// </summary>
    public void Play(int lint)
    {
        GameLevelTitle.text = lint.ToString() + "." + Language.LevelTitle[lint];
        GamePanel.SetActive(true);
        GameObject go = Instantiate(GameParent, Vector3.zero, Quaternion.Euler(Vector3.zero));
        LevelController lc = go.GetComponent<LevelController>();
        LevelEx.GameParent = lc;
        lc.GamePanel = GamePanel;
        lc.InitLevel(lint);
        this.gameObject.SetActive(false);
    }
}
