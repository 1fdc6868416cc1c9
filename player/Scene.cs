// The engine's part: builds in code the scene and the prefabs that the game's scripts look up
// (there are no scene files; art is blank placeholders), then loads it.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds the whole scene in code: physics layer rules, camera with UIController, audio, item
/// prefabs, the canvas panels, the logo and the platform callback, all wired to one another, and
/// only then Engine.Load; the public fields let GamePlayer reach the pieces.
/// </summary>
public class Scene
{
    public const int WireLayer = 9, LaserLayer = 10, WaterLayer = 11, SteamLayer = 12, DeviceLayer = 13,
        BallLayer = 15, DeadLayer = 16, FlashLayer = 17;

    /// <summary>
    /// Each code gets a button in LanguagePanel, labelled with the code itself and switching to it
    /// when clicked.
    /// </summary>
    public static readonly string[] LanguageCodes = { "CN", "EN", "AR", "DE", "ES", "FR", "HK", "RU", "HI", "PT" };

    /// <summary>
    /// One AudioClip is made per name here, and AudioController.Play finds clips by these names.
    /// </summary>
    static readonly string[] Sounds = { "Flip", "Warning", "Put", "PowerOn", "PowerOff", "Win", "Connon", "Ball",
        "Teleport", "Search", "Laser", "Windchimes", "MusicPlayer", "Hamster", "Spring" };

    public UIController UI;
    public GameObject MainMenu, LevelPanel, GamePanel, ToastPanel, ItemDialog, Logo;
    public PlatformCallback Callback;
    public AudioSource Sound, Music;
    /// <summary>
    /// Filled by GetSprite, so every use of a name shares one Sprite.
    /// </summary>
    public readonly Dictionary<string, Sprite> Sprites = new Dictionary<string, Sprite>();

    /// <summary>Builds and loads a new scene.</summary>
    public Scene()
    {
        // Runs before any GameObject is made here, so everything below is created against the
        // reset engine.
        Engine.Reset();
        // What the game runs into, layer against layer: water, steam, balls and flashes meet
        // devices (13, 14) and the background (8), not wires, laser colliders, the dead or each other.
        int[] moving = { WaterLayer, SteamLayer, BallLayer, FlashLayer };
        // Each of the four moving layers ignores every listed layer, itself included; Water
        // against Ball is ignored, while Water against DeviceLayer is not listed and so still
        // collides.
        foreach (int a in moving)
            foreach (int b in new[] { WireLayer, LaserLayer, WaterLayer, SteamLayer, BallLayer, DeadLayer, FlashLayer })
                Physics2D.IgnoreLayerCollision(a, b);

        GameObject camera = new GameObject("MainCamera");
        camera.AddComponent<Camera>();
        // UI must exist before the panels are built, since their buttons bind to its methods and
        // fill its fields.
        UI = camera.AddComponent<UIController>();

        GameObject audio = new GameObject("AudioPlayer");
        Sound = audio.AddComponent<AudioSource>();
        AudioController player = audio.AddComponent<AudioController>();
        player.Clips = Array.ConvertAll(Sounds, s => new AudioClip(s));

        UI.BackGroundMusic = new GameObject("BackGroundMusic");
        Music = UI.BackGroundMusic.AddComponent<AudioSource>();
        UI.Track1 = new AudioClip("Track1");
        UI.Track2 = new AudioClip("Track2");
        UI.Track3 = new AudioClip("Track3");

        GameObject prefabsParent = new GameObject("ItemPrefabsParent");
        ItemPrefabs prefabs = prefabsParent.AddComponent<ItemPrefabs>();
        // Built before the canvas, because BuildLevelPanel and BuildPanels are handed these
        // prefabs.
        BuildItemPrefabs(prefabs);

        GameObject canvas = new GameObject("GameCanvas");
        BuildMainMenu(canvas.transform);
        BuildLevelPanel(canvas.transform, prefabs);
        BuildPanels(canvas.transform, prefabs);

        // Added after the panels, so it is the canvas's last child and Show lists it last.
        Logo = Child(canvas.transform, "Logo");
        Logo.AddComponent<LogoController>();

        GameObject callback = new GameObject("PlatformCallback");
        Callback = callback.AddComponent<PlatformCallback>();
        Callback.uiController = UI;
        // The toast starts inactive; its text has no TextLabel.
        Callback.Toast = Child(canvas.transform, "Toast", false);
        Callback.ToastText = Label(Callback.Toast.transform, "ToastText", -1);

        // Loading comes last, once every object exists and every field link is set.
        Engine.Load();
    }

    Sprite GetSprite(string name)
    {
        // Makes the sprite on first request and caches it under its name.
        if (!Sprites.TryGetValue(name, out Sprite s)) Sprites[name] = s = new Sprite(name);
        return s;
    }

    static GameObject Child(Transform parent, string name, bool active = true)
    {
        GameObject go = new GameObject(name);
        go.transform.SetParent(parent);
        go.SetActive(active);
        return go;
    }

    /// <summary>A text; labelInt >= 0 makes it a TextLabel of Language.Label[labelInt].</summary>
    static Text Label(Transform parent, string name, int labelInt)
    {
        GameObject go = Child(parent, name);
        Text text = go.AddComponent<Text>();
        // labelInt 0 or above attaches a TextLabel with that index; -1 leaves a plain text.
        if (labelInt >= 0) go.AddComponent<TextLabel>().LabelInt = labelInt;
        return text;
    }

    /// <summary>A button whose label is a child text (labelInt as in Label; -2 for none).</summary>
    static Button Button(Transform parent, string name, int labelInt, Action onClick)
    {
        GameObject go = Child(parent, name);
        Button button = go.AddComponent<Button>();
        // -2 builds no child text, so LabelOf returns "" and Show prints the object name, as in
        // "[ExitYes]"; -1 builds an empty text that code can fill.
        if (labelInt > -2) Label(go.transform, "Text", labelInt);
        if (onClick != null) button.onClick.AddListener(() => onClick());
        return button;
    }

    void BuildMainMenu(Transform canvas)
    {
        MainMenu = Child(canvas, "MainMenu");
        Transform m = MainMenu.transform;
        // Play only swaps the two panels; no level starts here.
        Button(m, "PlayBtn", 0, () => { MainMenu.SetActive(false); LevelPanel.SetActive(true); });
        // These three buttons have plain texts whose Text components are handed to UI.
        UI.MusicText = Button(m, "MusicBtn", -1, UI.SwitchMusic).GetComponentInChildren<Text>();
        UI.SoundText = Button(m, "SoundBtn", -1, UI.SwitchSound).GetComponentInChildren<Text>();
        UI.TrackText = Button(m, "TrackBtn", -1, UI.SwitchTrack).GetComponentInChildren<Text>();
        Button(m, "RateBtn", 25, UI.ShowMessageRate);
        Button(m, "LanguageBtn", 26, () => UI.LanguagePanel.SetActive(true));
        UI.ShopBtn = Button(m, "ShopBtn", 27, UI.ShowPay).gameObject;
    }

    void BuildLevelPanel(Transform canvas, ItemPrefabs prefabs)
    {
        // The level panel starts hidden, while MainMenu starts shown.
        LevelPanel = Child(canvas, "LevelPanel", false);
        LevelPanelController lpc = LevelPanel.AddComponent<LevelPanelController>();
        lpc.uiController = UI;
        Button(LevelPanel.transform, "MainMenuBtn", 22, () => { LevelPanel.SetActive(false); MainMenu.SetActive(true); });
        Button(LevelPanel.transform, "ReplayBtn", -2, lpc.Replay);
        // SliderControl sits on ShowPanel, which Show leaves out of panel texts and reports as the
        // map's page.
        lpc.ShowPanel = Child(LevelPanel.transform, "ShowPanel");
        lpc.SliderController = lpc.ShowPanel.AddComponent<SliderControl>();

        lpc.PagePanel = new GameObject("PagePanel");
        // The page template needs a LineParent child, since LevelMap reads the lines from there on
        // each page.
        Child(lpc.PagePanel.transform, "LineParent");
        Engine.MakeAsset(lpc.PagePanel);
        lpc.HLine = LinePrefab("HLine", "HLineUnlit");
        lpc.VLine = LinePrefab("VLine", "VLineUnlit");

        // Level buttons start with gray text and a BorderNormal border, which Show reads as
        // "locked".
        lpc.LevelBtn = new GameObject("LevelBtn");
        lpc.LevelBtn.AddComponent<Image>();
        lpc.LevelBtn.AddComponent<Button>();
        LevelBtnController lbc = lpc.LevelBtn.AddComponent<LevelBtnController>();
        lbc.HLine = lpc.HLine;
        lbc.VLine = lpc.VLine;
        lbc.HliveSpriteN = GetSprite("HLineUnlit");
        lbc.HliveSpriteL = GetSprite("HLineLit");
        lbc.VliveSpriteN = GetSprite("VLineUnlit");
        lbc.VliveSpriteL = GetSprite("VLineLit");
        lbc.BorderNormal = GetSprite("BorderNormal");
        lbc.BorderLight = GetSprite("BorderLight");
        lbc.Border = Child(lpc.LevelBtn.transform, "Border").AddComponent<Image>();
        lbc.Border.sprite = lbc.BorderNormal;
        lbc.BtnText = Label(lpc.LevelBtn.transform, "Text", -1);
        lbc.BtnText.color = Color.gray;
        Engine.MakeAsset(lpc.LevelBtn);

        // One object is held both here and by the controller.
        ToastPanel = lpc.ToastPanel = Child(LevelPanel.transform, "ToastPanel", false);
        lpc.LvTitle = Label(ToastPanel.transform, "LvTitle", -1);
        lpc.LvHint = Label(ToastPanel.transform, "LvHint", -1);
        Button(ToastPanel.transform, "PlayBtn", 23, lpc.StartPlay);
        Button(ToastPanel.transform, "CancelBtn", 24, lpc.HideToast);

        GamePanel = lpc.GamePanel = Child(canvas, "GamePanel", false);
        lpc.GameLevelTitle = Label(GamePanel.transform, "GameLevelTitle", -1);
        // GameParent is a template whose two masks start inactive.
        lpc.GameParent = new GameObject("GameParent");
        LevelController lc = lpc.GameParent.AddComponent<LevelController>();
        lc.BMaskA = Child(lpc.GameParent.transform, "BMaskA", false);
        lc.BMaskB = Child(lpc.GameParent.transform, "BMaskB", false);
        Engine.MakeAsset(lpc.GameParent);

        // The level's record sits in the toast, which its Play may hide.
        GameObject info = Child(ToastPanel.transform, "LevelInfo");
        // Needs the GamePanel, GameParent and title set below, and must exist before ResetBtn
        // binds to its Replay.
        LevelInfoController lic = lpc.LevelInfo = info.AddComponent<LevelInfoController>();
        Transform t = info.transform;
        lic.ScoreText = Label(t, "ScoreText", -1);
        lic.BonusText = Label(t, "BonusText", -1);
        lic.LevelNumText = Label(t, "LevelNumText", -1);
        lic.LevelLockText = Label(t, "LevelLockText", -1);
        lic.LevelTitleText = Label(t, "LevelTitleText", -1);
        lic.LevelMinText = Label(t, "LevelMinText", -1);
        lic.LevelSecText = Label(t, "LevelSecText", -1);
        lic.LevelTimeScoreText = Label(t, "LevelTimeScoreText", -1);
        lic.GameLevelTitle = lpc.GameLevelTitle;
        lic.GamePanel = GamePanel;
        lic.GameParent = lpc.GameParent;
        Button(GamePanel.transform, "ResetBtn", 20, lic.Replay);
    }

    GameObject LinePrefab(string name, string sprite)
    {
        GameObject line = new GameObject(name);
        line.AddComponent<Image>().sprite = GetSprite(sprite);
        Engine.MakeAsset(line);
        return line;
    }

    void BuildPanels(Transform canvas, ItemPrefabs prefabs)
    {
        // The item dialog starts active, so Show lists it until it is hidden.
        ItemDialog = Child(canvas, "ItemDialog");
        ItemDialogController dialog = ItemDialog.AddComponent<ItemDialogController>();
        dialog.itemPrefabs = prefabs;
        dialog.ItemName = Label(ItemDialog.transform, "ItemName", -1);
        dialog.ItemIcon = Child(ItemDialog.transform, "ItemIcon").AddComponent<Image>();
        dialog.ItemDesc = Label(ItemDialog.transform, "ItemDesc", -1);

        UI.LanguagePanel = Child(canvas, "LanguagePanel", false);
        foreach (string code in LanguageCodes)
        {
            // C# gives each foreach pass its own code, so each button switches to its own
            // language.
            Button b = Button(UI.LanguagePanel.transform, code, -1, () => UI.SwitchLanguage(code));
            b.GetComponentInChildren<Text>().text = code;
        }

        UI.RatePanel = Child(canvas, "RatePanel", false);
        Button(UI.RatePanel.transform, "RateOK", 25, UI.ShowMessageRateOK);
        Button(UI.RatePanel.transform, "RateCancel", 24, () => UI.RatePanel.SetActive(false));

        UI.exitPanel = Child(canvas, "exitPanel", false);
        Button(UI.exitPanel.transform, "ExitYes", -2, UI.ExitGame);
        Button(UI.exitPanel.transform, "ExitNo", -2, () => UI.exitPanel.SetActive(false));

        UI.payPanel = Child(canvas, "payPanel", false);
        Label(UI.payPanel.transform, "PayText", 28);
        Button(UI.payPanel.transform, "PayOK", -2, UI.Pay);
        Button(UI.payPanel.transform, "PayCancel", 24, () => UI.payPanel.SetActive(false));
    }

    /// <summary>
    /// Maps each device flag to its script type; wires are built by Wire instead, and HVWire has no
    /// entry.
    /// </summary>
    static readonly Dictionary<ItemFlag, Type> Scripts = new Dictionary<ItemFlag, Type>
    {
        { ItemFlag.SolarPanel, typeof(SolarPanelC) }, { ItemFlag.Block, typeof(BlockC) },
        { ItemFlag.PowerGenerator, typeof(PowerGeneratorC) }, { ItemFlag.SteamDetector, typeof(SteamDetectorC) },
        { ItemFlag.MainPowerSupply, typeof(MainPowerSupplyC) }, { ItemFlag.Target, typeof(TargetC) },
        { ItemFlag.LightBulb, typeof(LightBulbC) }, { ItemFlag.ElectricFan, typeof(ElectricFanC) },
        { ItemFlag.KettleFullOfWater, typeof(KettleFullOfWaterC) }, { ItemFlag.ElectricHeater, typeof(ElectricHeaterC) },
        { ItemFlag.HamsterInTheWheel, typeof(HamsterInTheWheelC) }, { ItemFlag.WindChime, typeof(WindChimeC) },
        { ItemFlag.MirrorD, typeof(MirroDC) }, { ItemFlag.LaserFeeder, typeof(LaserFeederC) },
        { ItemFlag.Spring, typeof(SpringC) }, { ItemFlag.JellyfishBot, typeof(JellyfishBotC) },
        { ItemFlag.ChargerFan, typeof(ChargerFanC) }, { ItemFlag.Food, typeof(FoodC) },
        { ItemFlag.MusicStation, typeof(MusicStationC) }, { ItemFlag.MirrorU, typeof(MirrorUC) },
        { ItemFlag.LaserDevice, typeof(LaserDeviceC) }, { ItemFlag.RotatingTool, typeof(RotatingToolC) },
        { ItemFlag.IPSBatteryPack, typeof(IPSBatteryPackC) }, { ItemFlag.ChargerFlashLight, typeof(ChargerFlashLightC) },
        { ItemFlag.WirelessCurrentSender, typeof(WirelessCurrentSenderC) }, { ItemFlag.TeleporterSender, typeof(TeleporterSenderC) },
        { ItemFlag.DrillMachine, typeof(DrillMachineC) }, { ItemFlag.MagicOrb, typeof(MagicOrbC) },
        { ItemFlag.PullerBot, typeof(PullerBotC) }, { ItemFlag.PushBot, typeof(PushBotC) },
        { ItemFlag.CarrierBot, typeof(CarrierBotC) }, { ItemFlag.WirelessCurrentReceiver, typeof(WirelessCurrentReceiverC) },
        { ItemFlag.TeleporterReceiver, typeof(TeleporterReceiverC) }, { ItemFlag.BallDropper, typeof(BallDropperC) },
        { ItemFlag.Cannon, typeof(CannonC) }, { ItemFlag.SpyBot, typeof(SpyBotC) },
        { ItemFlag.HeliBot, typeof(HeliBotC) }, { ItemFlag.SoundBot, typeof(SoundBotC) },
    };

    void BuildItemPrefabs(ItemPrefabs prefabs)
    {
        // Water gets a square polygon of half-size 0.1; Steam, Flash and Ball get circles of the
        // given radius.
        prefabs.Water = Moving("Water", WaterLayer, typeof(WaterC), 0.1f, true);
        prefabs.Steam = Moving("Steam", SteamLayer, typeof(SteamC), 0.2f, false);
        prefabs.Flash = Moving("Flash", FlashLayer, typeof(FlashC), 0.1f, false);
        prefabs.Ball = Moving("Ball", BallLayer, typeof(BallC), 0.25f, false);
        prefabs.Music = new GameObject("Music");
        prefabs.Music.AddComponent<SpriteRenderer>().sprite = GetSprite("Music");
        prefabs.Music.AddComponent<MusicC>();
        Engine.MakeAsset(prefabs.Music);

        prefabs.HWire = Wire("HWire", typeof(HWireC));
        prefabs.VWire = Wire("VWire", typeof(VWireC));
        // One LineRenderer asset, handed to LaserDevice below.
        GameObject line = new GameObject("Line");
        line.AddComponent<LineRenderer>();
        Engine.MakeAsset(line);

        foreach (KeyValuePair<ItemFlag, Type> script in Scripts)
        {
            string name = script.Key.ToString();
            // Named after the flag, on DeviceLayer, with a box of 0.99 so boxes in neighbouring
            // cells of size 1 do not touch.
            GameObject go = new GameObject(name) { layer = DeviceLayer };
            go.AddComponent<BoxCollider2D>().size = new Vector2(0.99f, 0.99f);
            go.AddComponent<Animator>();
            go.AddComponent<SpriteRenderer>().sprite = GetSprite(name);
            // The laser-layer child takes the item's own name for MirrorD, MirrorU and
            // LaserFeeder, and is called "Body" for every other device.
            string laserName = name == "MirrorD" || name == "MirrorU" || name == "LaserFeeder" ? name : "Body";
            GameObject seen = Child(go.transform, laserName);
            seen.layer = LaserLayer;
            seen.AddComponent<BoxCollider2D>().size = new Vector2(0.99f, 0.99f);
            // The script type is known only at run time, so Add attaches it by reflection.
            Component c = Add(go, script.Value);
            switch (script.Key)
            {
                case ItemFlag.MainPowerSupply:
                    Child(Child(go.transform, "MainPowerSupply").transform, "Arrow").AddComponent<Animator>();
                    break;
                case ItemFlag.KettleFullOfWater:
                    ((KettleFullOfWaterC)c).Kettle = Child(go.transform, "Kettle");
                    break;
                case ItemFlag.LaserDevice:
                    ((LaserDeviceC)c).Line = line;
                    break;
                case ItemFlag.SpyBot:
                    ((SpyBotC)c).Search = Search(go);
                    break;
                case ItemFlag.WirelessCurrentSender:
                    ((WirelessCurrentSenderC)c).Search = Search(go);
                    ((WirelessCurrentSenderC)c).Flash = prefabs.Flash;
                    break;
            }
            Engine.MakeAsset(go);
            // ItemPrefabs must have a public field named exactly like the flag; the finished asset
            // is stored in it.
            typeof(ItemPrefabs).GetField(name).SetValue(prefabs, go);
        }
    }

    /// <summary>The probe child, and the "Find" clip that turns it through 360 degrees in 36
    /// frames and then calls AngleDone.</summary>
    static GameObject Search(GameObject owner)
    {
        GameObject search = Child(owner.transform, "Search");
        search.AddComponent<SearchC>();
        Animator anim = owner.GetComponent<Animator>();
        // The clip's trigger, length, turned transform and closing message sit on the owner's
        // Animator.
        anim.clipTrigger = "Find";
        anim.clipFrames = 36;
        anim.clipTurn = search.transform;
        anim.clipMessage = "AngleDone";
        return search;
    }

    static Component Add(GameObject go, Type script)
    {
        // Closes GameObject's AddComponent method over script, which works as AddComponent of that
        // type.
        return (Component)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(script).Invoke(go, null);
    }

    GameObject Moving(string name, int layer, Type script, float size, bool polygon)
    {
        GameObject go = new GameObject(name) { layer = layer };
        Collider2D col;
        if (polygon)
        {
            PolygonCollider2D p = go.AddComponent<PolygonCollider2D>();
            p.points = new[] { new Vector2(-size, -size), new Vector2(size, -size), new Vector2(size, size), new Vector2(-size, size) };
            col = p;
        }
        else
        {
            CircleCollider2D c = go.AddComponent<CircleCollider2D>();
            c.radius = size;
            col = c;
        }
        // Every moving prefab's collider is a trigger.
        col.isTrigger = true;
        go.AddComponent<SpriteRenderer>().sprite = GetSprite(name);
        Add(go, script);
        Engine.MakeAsset(go);
        return go;
    }

    GameObject Wire(string name, Type script)
    {
        // Wires go on WireLayer with no collider.
        GameObject go = new GameObject(name) { layer = WireLayer };
        go.AddComponent<Animator>();
        go.AddComponent<SpriteRenderer>().sprite = GetSprite(name);
        Add(go, script);
        Engine.MakeAsset(go);
        return go;
    }
}
