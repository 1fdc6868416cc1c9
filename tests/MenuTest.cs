/*
 * Covers the start menu: the language prompt, language switching, the music, sound and track
 * options, the exit and rate panels, the shop with its store callbacks, and the spinning logo.
 * Most tests use a Game whose prefs live in memory. The start-up test instead passes one temp file
 * to several GamePlayer instances in turn, so that saved prefs carry over between starts. Labels
 * are read through Text, which takes the first Text on the named active object or its children.
 */
using System.IO;
using System.Linq;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTest
{
    static string Text(string name) { return GameObject.Find(name).GetComponentInChildren<Text>().text; }

    [Fact]
    public void StartUpAsksTheLanguageOnceKeepsItAndAsksForARatingAtTheFifthStart()
    {
        string prefs = Path.GetTempFileName();
        // GetTempFileName creates the file, and deleting it leaves a path with no saved prefs, so
        // the first start finds no language chosen.
        File.Delete(prefs);
        try
        {
            GamePlayer first = new GamePlayer(TextWriter.Null, prefs);
            Assert.True(Game.Active("LanguagePanel"));
            Assert.Equal("PLAY", Text("PlayBtn"));
            Assert.True(Game.Active("ShopBtn"));
            Assert.NotNull(BannerView.Showing);
            first.Run("click CN");
            first.Run("quit");
            for (int start = 2; start <= 5; start++)
            {
                GamePlayer later = new GamePlayer(TextWriter.Null, prefs);
                Assert.False(Game.Active("LanguagePanel"));
                Assert.Equal("开  始", Text("PlayBtn"));
                // Counting the first player as start 1, the rate panel shows only on start 4 of
                // this loop.
                Assert.Equal(start == 4, Game.Active("RatePanel"));
                later.Run("quit");
            }
        }
        finally
        {
            File.Delete(prefs);
        }
    }

    [Fact]
    public void EachLanguageSwitchesEveryLabelAndAnUnknownCodeFallsBackToEnglish()
    {
        Game game = new Game("click EN", "wait 1");
        System.Action stale = null;
        foreach (string code in Scene.LanguageCodes)
        {
            game.Run("click LanguageBtn", "click " + code);
            Assert.False(Game.Active("LanguagePanel"));
            foreach (TextLabel label in Engine.SceneObjects.Where(g => g.activeInHierarchy).Select(g => g.GetComponent<TextLabel>()).Where(l => l != null))
                Assert.Equal(Language.Label[label.LabelInt], label.GetComponent<Text>().text);
            Assert.Equal(code, PlayerPrefs.GetString("LANGUAGEKEY"));
        }
        // A null action is put into LnActionList, and Language.Init must drop it, so the count
        // falls by one.
        Ex.LnActionList.Add(stale);
        int count = Ex.LnActionList.Count;
        // An unknown code gives the English labels but is still stored as the chosen language.
        Language.Init("XX");
        Assert.Equal("PLAY", Text("PlayBtn"));
        Assert.Equal("XX", PlayerPrefs.GetString("LANGUAGEKEY"));
        Assert.Equal(count - 1, Ex.LnActionList.Count);
    }

    [Fact]
    public void OptionsSwitchMusicSoundAndTrackAndKeepThem()
    {
        Game game = new Game("click EN");
        Assert.True(game.Player.Scene.Music.isPlaying);
        // Each button names the current state, so clicking MUSIC ON turns the music off and saves
        // 0.
        game.Run("click MUSIC ON");
        Assert.False(game.Player.Scene.Music.isPlaying);
        Assert.Equal("MUSIC OFF", Text("MusicBtn"));
        Assert.Equal(0, PlayerPrefs.GetInt("MUSICKEY", 1));
        game.Run("click MUSIC OFF");
        Assert.True(game.Player.Scene.Music.isPlaying);

        // With sound off, clicking the locked level 5 makes no sound; after sound is turned back
        // on, the same click plays Warning.
        game.Run("click SOUND ON", "click PLAY", "click 5");
        Assert.DoesNotContain("sound:", game.Output.ToString());
        Assert.Equal(0, PlayerPrefs.GetInt("SOUNDKEY", 1));
        game.Run("click Main Menu", "click SOUND OFF", "click PLAY", "click 5");
        Assert.EndsWith("sound: Warning" + System.Environment.NewLine, game.Output.ToString());

        game.Run("click Main Menu");
        // Each click moves to the next track, and after track 3 it wraps to track 1.
        foreach (int track in new[] { 2, 3, 1 })
        {
            game.Run("click TrackBtn");
            Assert.Equal("TRACK " + track, Text("TrackBtn"));
            Assert.Equal(track, PlayerPrefs.GetInt("TRACKKEY"));
            Assert.Equal("Track" + track, game.Player.Scene.Music.clip.name);
        }
    }

    [Fact]
    public void EscapeOpensAndClosesTheExitPanelAndItsYesQuits()
    {
        Game game = new Game("click EN", "key escape");
        Assert.True(Game.Active("exitPanel"));
        game.Run("key escape");
        Assert.False(Game.Active("exitPanel"));
        game.Run("key escape", "click ExitYes");
        Assert.True(game.Player.Quit);
    }

    [Fact]
    public void RatePanelsOkHidesIt()
    {
        Game game = new Game("click EN", "click RATE");
        Assert.True(Game.Active("RatePanel"));
        game.Run("click RateOK");
        Assert.False(Game.Active("RatePanel"));
    }

    [Fact]
    public void TheShopSellsNothingHereAndOnlyTheStoresCallbackUnlocks()
    {
        Game game = new Game("click EN", "click SHOP");
        Assert.True(Game.Active("payPanel"));
        game.Run("click PayOK");
        Assert.False(Ex.isPay);
        Assert.True(Game.Active("ShopBtn"));

        PlatformCallback callback = game.Player.Scene.Callback;
        callback.AndroidPayFail(Ex.SKU);
        Assert.False(Ex.isPay);
        // The toast is shown in the chosen language, English here; it stays through 99 waits and
        // is gone after the 100th.
        callback.AndroidToast("支付失败！");
        Assert.Equal("Payment failed!", Text("Toast"));
        game.Run("wait 99");
        Assert.True(Game.Active("Toast"));
        game.Run("wait 1");
        Assert.False(Game.Active("Toast"));

        // A completed purchase unlocks every level: ulLevel becomes 41, one past the last level,
        // the banner and shop button go away, and level 40 opens.
        callback.AndroidPayDone(Ex.SKU);
        Assert.True(Ex.isPay);
        Assert.Equal(41, Ex.ulLevel);
        Assert.Null(BannerView.Showing);
        Assert.False(Game.Active("ShopBtn"));
        game.Run("click PLAY");
        Assert.Contains("40:open", game.Show());
    }

    [Fact]
    public void TheLogoSpins()
    {
        Game game = new Game("click EN");
        float before = game.Player.Scene.Logo.transform.rotation.eulerAngles.z;
        game.Run("wait 10");
        // Ten waits turn the logo by 10 degrees about z, checked to three decimals.
        Assert.Equal(before + 10, game.Player.Scene.Logo.transform.rotation.eulerAngles.z, 3);
    }
}
