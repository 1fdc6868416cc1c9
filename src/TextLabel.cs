/*
 * Fills a Text component with the label at LabelInt and registers itself so a language change can
 * refresh it.
 */
using UnityEngine;
using UnityEngine.UI;

public class TextLabel : MonoBehaviour
{
    public int LabelInt;
    // Use this for initialization
    void Start()
    {
        // Adding the action to Ex.LnActionList lets this label be refreshed when the language
        // changes.
        Ex.LnActionList.Add(ChangeLanguage);
        ChangeLanguage();
    }

    void ChangeLanguage()
    {
        gameObject.GetComponent<Text>().text = Language.Label[LabelInt];
    }
}
