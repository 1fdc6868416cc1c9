// The console player: takes the typed commands that stand for the mouse, the keyboard and the
// screen (click, tap, drag, key, wait, show, quit) and runs the scene's frames.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;

public class GamePlayer
{
    public readonly Scene Scene;
    readonly TextWriter output;

    /// <summary>Starts the game as a new process would: fresh game state, PlayerPrefs from the
    /// file (or in memory when prefsPath is null), the scene built and loaded.</summary>
    public GamePlayer(TextWriter output, string prefsPath = null)
    {
        this.output = output;
        Ex.isPay = false;
        Ex.ulLevel = Ex.cLevel = 1;
        Ex.isMusic = Ex.isSound = true;
        Ex.LnActionList.Clear();
        LevelEx.GameParent = null;
        BannerView.Showing = null;
        InterstitialAd.Showing = null;
        InterstitialAd.ShownCount = 0;
        PlayerPrefs.UseFile(prefsPath);
        Scene = new Scene();
    }

    public bool Quit { get { return Application.QuitRequested; } }

    /// <summary>Runs one command line; false once the game has quit.</summary>
    public bool Run(string line)
    {
        string[] words = line.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0 || words[0].StartsWith("#")) return !Quit;
        // The words after the command are joined again with single spaces, so "click  Main   Menu"
        // looks for a button called "Main Menu".
        string arg = string.Join(" ", words.Skip(1));
        switch (words[0])
        {
            case "click": Click(arg); break;
            case "tap": Tap(words.Skip(1).ToArray()); break;
            case "drag": Drag(words.Skip(1).ToArray()); break;
            case "key":
                // Escape is the only key; it is pressed inside one engine frame, and any other
                // name only prints a message.
                if (arg == "escape") Engine.Step(() => Input.PressKey(KeyCode.Escape));
                else output.WriteLine("no key " + arg);
                break;
            case "wait":
                int n;
                // When the number does not parse, n stays 0 and no frames run; a negative count
                // also runs none, and a quit stops the loop at once.
                if (!int.TryParse(arg, out n)) output.WriteLine("wait takes a number of frames");
                for (int i = 0; i < n && !Quit; i++) Engine.Step();
                break;
            case "show": output.Write(Show()); break;
            case "quit": Application.Quit(); break;
            default: output.WriteLine("unknown command: " + words[0]); break;
        }
        // These three steps follow every command, an unknown one included, so the prefs file
        // always holds the state as of the last command.
        ReportSound();
        if (Quit) output.WriteLine("quit");
        PlayerPrefs.Save();
        return !Quit;
    }

    /// <summary>
    /// Names the clip held in lastPlayed since the previous command, then clears it so the same
    /// sound is not reported twice.
    /// </summary>
    void ReportSound()
    {
        if (Scene.Sound.lastPlayed != null) output.WriteLine("sound: " + Scene.Sound.lastPlayed.name);
        Scene.Sound.lastPlayed = null;
    }

    /// <summary>A full-screen ad takes the user's next touch: it is closed first.</summary>
    void CloseAd()
    {
        if (InterstitialAd.Showing == null) return;
        InterstitialAd.Showing.Close();
        output.WriteLine("interstitial closed");
    }

    /// <summary>
    /// Returns the text of the first Text found on the button or its children, or "" when there is
    /// none, as for buttons built with no label.
    /// </summary>
    static string LabelOf(Button b)
    {
        Text t = b.GetComponentInChildren<Text>();
        return t == null ? "" : t.text;
    }

    static IEnumerable<Button> ActiveButtons()
    {
        // Keeps Engine.SceneObjects order, so when two active buttons share a name or label, the
        // one earlier in that order wins.
        return Engine.SceneObjects.Where(g => g.activeInHierarchy).Select(g => g.GetComponent<Button>()).Where(b => b != null);
    }

    void Click(string name)
    {
        // A showing interstitial is closed first, and the click then still goes on to the button.
        CloseAd();
        List<Button> buttons = ActiveButtons().ToList();
        // An exact match on object name or label is tried first, then a case-insensitive one, so
        // "playbtn" finds PlayBtn only if no button is called exactly "playbtn".
        Button button = buttons.FirstOrDefault(b => b.name == name || LabelOf(b) == name)
            ?? buttons.FirstOrDefault(b => string.Equals(b.name, name, StringComparison.OrdinalIgnoreCase)
                || string.Equals(LabelOf(b), name, StringComparison.OrdinalIgnoreCase));
        if (button == null)
        {
            output.WriteLine("no active button " + name);
            return;
        }
        // The listeners run inside an engine frame, as a real click would.
        Engine.Step(() => button.onClick.Invoke());
    }

    /// <summary>A cell such as G6: column A-L, row 1-16 (13-16 the inventory strip), or (G,6).</summary>
    public static bool TryCell(string cell, out Vector3 centre)
    {
        centre = Vector3.zero;
        // Parentheses are trimmed from the ends and commas removed before upper-casing, so "(g,6)"
        // and "g6" both become "G6".
        string s = cell.Trim('(', ')').Replace(",", "").ToUpperInvariant();
        int row;
        // Rejects anything shorter than two characters, a column outside A-L or a row outside
        // 1-16; "G17" and "M3" both fail.
        if (s.Length < 2 || s[0] < 'A' || s[0] > 'L' || !int.TryParse(s.Substring(1), out row) || row < 1 || row > 16) return false;
        // Gives the cell's centre, with y growing downward: G6 is column 6 and row 6, so (6.5,
        // -5.5).
        centre = new Vector3(s[0] - 'A' + 0.5f, -(row - 0.5f), 0);
        return true;
    }

    public static string CellName(Vector3 position)
    {
        // Inverse of TryCell: (6.5, -5.5) gives column 6 and row floor(5.5)+1 = 6, so "G6"; x of
        // 12 or more gives column 12, which is "off".
        int col = Mathf.FloorToInt(position.x), row = Mathf.FloorToInt(-position.y) + 1;
        if (col < 0 || col > 11 || row < 1 || row > 16) return "off";
        return (char)('A' + col) + row.ToString();
    }

    bool Cells(string[] args, int count, out Vector3[] cells)
    {
        // The array is made before any check, so the out value is set on every path; a wrong count
        // prints, say, "give 2 cells".
        cells = new Vector3[count];
        if (args.Length != count)
        {
            output.WriteLine("give " + count + " cell" + (count > 1 ? "s" : ""));
            return false;
        }
        for (int i = 0; i < count; i++)
        {
            if (!TryCell(args[i], out cells[i]))
            {
                output.WriteLine("no cell " + args[i] + " on the board");
                return false;
            }
        }
        return true;
    }

    void Tap(string[] args)
    {
        // The ad is closed only once the cell parses, so a bad cell leaves it up; the tap is a
        // press frame and then a release frame on the same cell.
        if (!Cells(args, 1, out Vector3[] c)) return;
        CloseAd();
        Engine.Step(() => Input.SetMouse(c[0], true, false));
        Engine.Step(() => Input.SetMouse(c[0], false, true));
    }

    void Drag(string[] args)
    {
        if (!Cells(args, 2, out Vector3[] c)) return;
        CloseAd();
        // A drag takes three frames: press on the first cell, move to the second with neither
        // press nor release, then release there.
        Engine.Step(() => Input.SetMouse(c[0], true, false));
        Engine.Step(() => Input.SetMouse(c[1], false, false));
        Engine.Step(() => Input.SetMouse(c[1], false, true));
    }

    /// <summary>What a screen would show: the active panels and their texts and buttons, the
    /// level map, the running level, and the ads.</summary>
    public string Show()
    {
        StringWriter w = new StringWriter();
        GameObject canvas = GameObject.Find("GameCanvas");
        // Panels come in canvas child order, so they print in the order Scene added them.
        foreach (Transform panel in canvas.transform.Children())
        {
            if (!panel.gameObject.activeInHierarchy) continue;
            w.Write(panel.name);
            // The logo's z rotation is rounded to whole degrees.
            if (panel.GetComponent<LogoController>() != null) w.Write(" turned " + Mathf.RoundToInt(panel.rotation.eulerAngles.z));
            Texts(panel, w);
            w.WriteLine();
            if (panel.name == "LevelPanel") LevelMap(panel.GetComponent<LevelPanelController>(), w);
            // Texts skips the toast, so it is printed here, indented under the level panel, only
            // while that panel is shown.
            if (panel.name == "LevelPanel" && Scene.ToastPanel.activeInHierarchy)
            {
                w.Write("  ToastPanel");
                Texts(Scene.ToastPanel.transform, w);
                w.WriteLine();
            }
        }
        // The running level is printed only while LevelEx.GameParent is set.
        if (LevelEx.GameParent != null) Level(w);
        w.WriteLine("music " + (Scene.Music.isPlaying ? "playing " + Scene.Music.clip.name : "stopped")
            + ", banner " + (BannerView.Showing != null ? "showing" : "none")
            + ", interstitial " + (InterstitialAd.Showing != null ? "showing" : "none"));
        return w.ToString();
    }

    /// <summary>Texts and buttons under a panel, in order; the level map and toast apart.</summary>
    static void Texts(Transform t, TextWriter w)
    {
        foreach (Transform child in t.Children())
        {
            GameObject go = child.gameObject;
            // ShowPanel and ToastPanel are skipped, because LevelMap and Show print them apart.
            if (!go.activeInHierarchy || go.name == "ShowPanel" || go.name == "ToastPanel") continue;
            Button b = go.GetComponent<Button>();
            Text text = go.GetComponent<Text>();
            // A button shows as its label in brackets, or its object name when the label is empty;
            // a text shows quoted, with newlines turned into spaces.
            if (b != null) w.Write(" [" + (LabelOf(b) != "" ? LabelOf(b) : go.name) + "]");
            else if (text != null) w.Write(" \"" + text.text.Replace("\n", " ") + "\"");
            // Only children that are not buttons are walked into, so a button's own label text is
            // not printed a second time.
            if (b == null) Texts(child, w);
        }
    }

    static void LevelMap(LevelPanelController lpc, TextWriter w)
    {
        w.Write("  page " + lpc.SliderController.Page + ":");
        foreach (LevelBtnController lbc in lpc.LevelBtnList)
        {
            // A lit border means done; otherwise white text means open and anything else locked,
            // which is how the gray-text LevelBtn prefab starts.
            string state = lbc.Border.sprite.name == "BorderLight" ? "done" : lbc.BtnText.color == Color.white ? "open" : "locked";
            w.Write(" " + lbc.levelInt + ":" + state);
        }
        w.WriteLine();
        List<string> lit = new List<string>();
        foreach (GameObject page in lpc.PageList)
        {
            foreach (Transform line in page.transform.FindChild("LineParent").Children())
                lit.Add(line.GetComponent<Image>().sprite.name.EndsWith("Lit") ? "lit" : "unlit");
        }
        w.WriteLine("  lines: " + lit.Count(l => l == "lit") + " lit, " + lit.Count(l => l == "unlit") + " unlit");
    }

    static void Level(TextWriter w)
    {
        w.WriteLine("level " + LevelEx.Num + " power " + (LevelEx.PowerState ? "on" : "off") + (LevelEx.MagicState ? " magic" : ""));
        List<ItemBaseController> items = LevelEx.GameParent.transform.Children()
            .Select(t => t.GetComponent<ItemBaseController>()).Where(i => i != null).ToList();
        // Board items (rows 1-12) come before the inventory strip: y = -13.5 gives -y = 13.5 > 12,
        // so it sorts last; then by row, then left to right.
        foreach (ItemBaseController item in items.OrderBy(i => -i.transform.position.y > 12 ? 1 : 0)
            .ThenBy(i => Mathf.FloorToInt(-i.transform.position.y)).ThenBy(i => i.transform.position.x))
        {
            w.WriteLine("  " + CellName(item.transform.position) + " " + item.GetItemFlag()
                + (item.ReceiveRotation || item.GetDirInt() != 1 ? (item.GetDirInt() < 0 ? " left" : " right") : "")
                + " state " + item.State + (item.IsAlive() ? "" : " dead"));
        }
        List<string> current = new List<string>();
        for (int r = 0; r < 12; r++)
            for (int c = 0; c < 12; c++)
                if (LevelEx.Current[r, c] != 0) current.Add((char)('A' + c) + (r + 1).ToString());
        w.WriteLine("  current: " + (current.Count > 0 ? string.Join(" ", current) : "none"));
    }
}

static class TransformExtensions
{
    public static IEnumerable<Transform> Children(this Transform t)
    {
        // The children are copied into a list first, so reparenting or destroying a child during
        // the caller's loop does not change what is walked.
        List<Transform> list = new List<Transform>();
        for (int i = 0; i < t.childCount; i++) list.Add(t.GetChild(i));
        return list;
    }
}
