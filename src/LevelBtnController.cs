/*
 * Sets up one button on the level-select screen. SetLevel reads the level's done flag from
 * PlayerPrefs and fills in the label and title. For a finished level, or the one just below
 * Ex.ulLevel, it also spawns a connector line under LineParent, lit once the path past it is
 * cleared. A click passes the button itself to the callback given to SetLevel, and each SetLevel
 * call adds another listener.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class LevelBtnController : MonoBehaviour {
    public GameObject HLine;
    public GameObject VLine;
    public Transform LineParent;
    GameObject Line;
    public Sprite HliveSpriteN, HliveSpriteL, VliveSpriteN, VliveSpriteL;
    public Sprite BorderNormal,BorderLight;
    public Image Border;
    LevelInfoController levelInfoController;
    public string levelTitle = string.Empty;
    public int levelInt = 1;
    public Text BtnText;
    Action<LevelBtnController> LevelClick;
    Image btnImg;
    public List<LevelBtnController> LevelBtnList = new List<LevelBtnController>();

    void Awake() {
        btnImg = GetComponent<Image>();
    }

    public void SetLevel(int lint,List<LevelBtnController> levelBtnList, Action<LevelBtnController> ClickAction)
    { 
        int done = PlayerPrefs.GetInt("Level" + lint.ToString() + "DoneKey", 0);
        LevelBtnList = levelBtnList;
        levelInt = lint;
        levelTitle = Language.LevelTitle[lint];
        BtnText.text = lint.ToString();

        // A connector is drawn for finished levels and for the level one below the unlock limit.
        // With Ex.ulLevel at 10, level 9 gets one even when it is not done.
        if (done == 1 || lint == Ex.ulLevel-1)
        {
            if (lint != 20 && lint != 40)
            {
                bool isHorizontal = true;
                if (lint % 4 != 0)
                {
                    Line = Instantiate(HLine, Vector3.zero, Quaternion.Euler(Vector3.zero));
                    Line.transform.SetParent(LineParent);
                    // The horizontal direction alternates every four levels and flips parity from
                    // level 20 on. Level 2 (2/4 = 0) points right, level 5 (5/4 = 1) points left
                    // and level 21 (21/4 = 5) points right.
                    if ((lint < 20 && Mathf.FloorToInt(lint / 4) % 2 == 1) || (lint >= 20 && Mathf.FloorToInt(lint / 4) % 2 == 0))
                    {
                        Line.transform.localPosition = this.transform.localPosition + new Vector3(-55.5f, 0, 0);
                    }
                    else
                    {
                        Line.transform.localPosition = this.transform.localPosition + new Vector3(55.5f, 0, 0);
                    }
                }
                else
                {
                    Line = Instantiate(VLine, Vector3.zero, Quaternion.Euler(Vector3.zero));
                    Line.transform.SetParent(LineParent);
                    Line.transform.localPosition = this.transform.localPosition + new Vector3(0, -55.5f, 0);
                    isHorizontal = false;
                }
                bool level40Done = false;
                if (lint==39 && PlayerPrefs.GetInt("Level40DoneKey", 0) == 1)
                { level40Done = true; }
                // The line is lit for levels below Ex.ulLevel - 1, or for level 39 once level 40
                // is done. Otherwise it keeps its prefab sprite.
                if (lint < Ex.ulLevel-1 || level40Done)
                {
                    if (isHorizontal)
                    {
                        Line.GetComponent<Image>().sprite = HliveSpriteL;
                    }
                    else
                    {
                        Line.GetComponent<Image>().sprite = VliveSpriteL;
                    }
                }
            }
        }

        // The lit border marks done levels only, while white text also marks any level up to
        // Ex.ulLevel.
        if (done == 1)
        {
            Border.sprite = BorderLight;
            BtnText.color = Color.white;
        }
        else
        if(lint <= Ex.ulLevel)
        {
            BtnText.color = Color.white;
        }

        LevelClick = ClickAction;
        GetComponent<Button>().onClick.AddListener(btnClick);
    }

    void btnClick()
    {
        LevelClick(this);
    }




}
