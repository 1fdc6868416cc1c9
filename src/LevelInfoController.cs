/*
 * Shows the saved details of the selected level and starts it. ChangeLevel loads the level's
 * stored time, done flag and time score from PlayerPrefs, plus the total score, and then calls
 * UpdateLevelInfo to write them into the text fields. Play calls LoadLevelData with the stored
 * LevelNum, which clones GameParent, hands it GamePanel and initializes it. Replay destroys the
 * running LevelController's object first and then calls Play.
 */
using UnityEngine;
using UnityEngine.UI;

public class LevelInfoController : MonoBehaviour
{
    public Text ScoreText;
    public Text BonusText;
    public Text LevelNumText;
    public Text LevelLockText;
    public Text LevelTitleText;
    public Text LevelMinText;
    public Text LevelSecText;
    public Text LevelTimeScoreText;
    public Text GameLevelTitle;
    public GameObject GamePanel;
    public int ScoreInt;
    public int BonusInt;
    public int LevelNum;
    public string LevelTitle = string.Empty;
    public int LevelMinInt;
    public int LevelSecInt;
    public int LevelTimeScoreInt;
    public bool LevelDone;
    public int TimeInt;
    public GameObject GameParent;
    // Use this for initialization
    void Start()
    {
    }

    public void ChangeLevel(int lint, string ltitle, int bonus)
    {
        BonusInt = bonus;
        LevelTitle = ltitle;
        // Ex.cLevel and LevelNum get the same value, so later calls to Play and Replay use this
        // level.
        Ex.cLevel = LevelNum = lint;
        string levelKey = "Level" + lint;
        TimeInt = PlayerPrefs.GetInt(levelKey + "TimeKey", 0);
        // TimeInt is an int, so this is integer division before any rounding: 125 gives 2 minutes
        // and 125 % 60 gives 5 seconds.
        LevelMinInt = Mathf.FloorToInt(TimeInt / 60);
        LevelSecInt = Mathf.FloorToInt(TimeInt % 60);
        int done = PlayerPrefs.GetInt(levelKey + "DoneKey", 0);
        if (done == 1)
        {
            LevelDone = true;
        }
        else
        {
            // A level that is not marked done shows no bonus, whatever bonus was passed in.
            BonusInt = 0;
            LevelDone = false;
        }
        LevelTimeScoreInt = PlayerPrefs.GetInt(levelKey + "TimeScoreKey", 0);
        ScoreInt = PlayerPrefs.GetInt("TotalScoreKey", 0);
        UpdateLevelInfo();
    }

    public void UpdateLevelInfo()
    {
        // Zero or negative values show "…" instead of a number.
        ScoreText.text = ScoreInt > 0 ? ScoreInt.ToString() : "…";
        BonusText.text = BonusInt > 0 ? BonusInt.ToString() : "…";
        // The label goes first, then the level number padded to two digits, so level 7 shows as
        // the label followed by "07".
        LevelNumText.text = string.Format("{1} {0:d2}", LevelNum, Language.Label[19]);
        LevelLockText.text = LevelDone ? Language.Label[11] : Language.Label[10];
        LevelTitleText.text = LevelTitle;
        LevelMinText.text = TimeInt > 0 ? LevelMinInt.ToString() : "…";
        LevelSecText.text = TimeInt > 0 ? LevelSecInt.ToString() : "…";
        LevelTimeScoreText.text = LevelTimeScoreInt > 0 ? LevelTimeScoreInt.ToString() : "…";
    }

    public void LoadLevelData(int lint)
    {
        // Returns without doing anything when lint is greater than the length of
        // LevelEx.LevelWireArr.
        if (lint > LevelEx.LevelWireArr.Length)
        {
            return;
        }
        LevelEx.Num = LevelNum;
        LevelEx.Title = LevelTitle;
        GameLevelTitle.text = Language.LevelTitle[lint];
        GamePanel.SetActive(true);
        GameObject go = Instantiate(GameParent, Vector3.zero, Quaternion.Euler(Vector3.zero));
        LevelController lc = go.GetComponent<LevelController>();
        LevelEx.GameParent = lc;
        lc.GamePanel = GamePanel;
        lc.InitLevel(lint);
    }

    public void Replay()
    {
        Destroy(LevelEx.GameParent.gameObject);
        Play();
    }

    public void Play()
    {
        LoadLevelData(LevelNum);
        // Hides this panel's parent object, so the info screen closes once the level is built.
        transform.parent.gameObject.SetActive(false);
    }
}
