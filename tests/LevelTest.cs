/*
 * Drives a Game with text commands (click a label, tap or drag a grid cell, wait) and then checks
 * named scene objects, the static LevelEx and Ex state, PlayerPrefs and the ad classes' static
 * counters. Each Run also asserts that the engine logged no errors. This state is static and
 * shared between tests, which is why Game.cs turns off parallel test runs. Sound checks read the
 * end of Output, where each sound played is logged as a line.
 */
using System.IO;
using System.Linq;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The level map and a running level, on level 1: power at B3, target at K3, the fan
/// and the generator in the inventory at A13 and B13.</summary>
public class LevelTest
{
    /// <summary>
    /// Opens level 1's dialog from the map and presses its Play button.
    /// </summary>
    static Game PlayLevel1() { return Game.AtMap().Run("click 1", "click Play"); }

    [Fact]
    public void TheMapHas40LevelsOnTwoPagesAndOpensOnlyUnlockedOnes()
    {
        Game game = Game.AtMap();
        LevelPanelController map = game.Player.Scene.LevelPanel.GetComponent<LevelPanelController>();
        Assert.Equal(40, map.LevelBtnList.Count);
        Assert.Equal(2, map.PageList.Count);
        Assert.Equal(1, map.SliderController.Page);

        // Level 2 is still locked at a fresh start, so its button only plays the Warning sound and
        // opens no dialog.
        game.Run("click 2");
        Assert.EndsWith("sound: Warning" + System.Environment.NewLine, game.Output.ToString());
        Assert.False(Game.Active("ToastPanel"));

        game.Run("click 1", "wait 12");
        Assert.Equal("The Beginning", GameObject.Find("LvTitle").GetComponent<Text>().text);
        Assert.Equal(Language.LevelHint[1], GameObject.Find("LvHint").GetComponent<Text>().text);
        Assert.Equal("Level 01", GameObject.Find("LevelNumText").GetComponent<Text>().text);
        game.Run("click Cancel", "wait 12");
        Assert.False(Game.Active("ToastPanel"));
        game.Run("click 1", "click Play");
        Assert.True(Game.Active("GamePanel"));
        Assert.False(Game.Active("LevelPanel"));
        Assert.Equal(1, LevelEx.Num);

        // With 40 levels on two pages, 20 to a page, unlocking 25 puts the newest open level on
        // page 2, and the map opens there.
        Game later = new Game("click EN");
        PlayerPrefs.SetInt("UnlockLevel", 25);
        later.Run("click PLAY");
        Assert.Equal(2, later.Player.Scene.LevelPanel.GetComponent<LevelPanelController>().SliderController.Page);
    }

    [Fact]
    public void InALevelDevicesAreShownDraggedFlippedAndPutBackAtPowerOff()
    {
        Game game = PlayLevel1();
        game.Run("tap K3");
        Assert.Equal("Target", GameObject.Find("ItemName").GetComponent<Text>().text);
        game.Run("tap E8");
        Assert.False(Game.Active("ItemDialog"));

        ItemBaseController fan = Game.Item(ItemFlag.ElectricFan), generator = Game.Item(ItemFlag.PowerGenerator);
        // The generator cannot be dropped on the target's cell, so it stays in the inventory.
        game.Run("drag A13 D3", "drag B13 K3");
        Assert.Equal("D3", Game.Cell(fan));
        Assert.Equal("B13", Game.Cell(generator));
        // A bare mouse press and a release one step later, outside the drag command, must neither
        // move the generator nor flip it.
        Engine.Step(() => Input.SetMouse(new Vector3(1.5f, -12.5f), true, false));
        Engine.Step(() => Input.SetMouse(new Vector3(14f, -3f), false, true));
        Assert.Equal("B13", Game.Cell(generator));
        Assert.Equal(1, generator.transform.localScale.y);

        game.Run("tap D3");
        Assert.Equal(-1, fan.GetDirInt());
        // B3 is the power supply; after 60 waits the powered generator is in state 2.
        game.Run("tap D3", "drag B13 H3", "tap B3", "wait 60");
        Assert.True(LevelEx.PowerState);
        Assert.Equal(2, generator.State);
        // While the power is on, devices cannot be moved, and the drag plays Warning.
        game.Run("drag H3 I3");
        Assert.EndsWith("sound: Warning" + System.Environment.NewLine, game.Output.ToString());
        Assert.Equal("H3", Game.Cell(generator));

        // Power off sets states back to 0 but leaves devices where the player placed them.
        game.Run("tap B3");
        Assert.False(LevelEx.PowerState);
        Assert.Equal(0, generator.State);
        Assert.Equal("H3", Game.Cell(generator));
        Assert.Contains("current: none", game.Show());
    }

    [Fact]
    public void APoweredTargetCompletesTheLevelUnlocksTheNextAndShowsTheInterstitialBelow18()
    {
        // The fan at D3 and the generator at H3 solve level 1, and GameParent becomes null once
        // the level is done.
        Game game = PlayLevel1().Run("drag A13 D3", "drag B13 H3", "tap B3", "wait 200");
        Assert.Null(LevelEx.GameParent);
        Assert.Equal(1, PlayerPrefs.GetInt("Level1DoneKey"));
        Assert.Equal(2, Ex.ulLevel);
        Assert.Equal(2, PlayerPrefs.GetInt("UnlockLevel"));
        Assert.Contains("1:done 2:open 3:locked", game.Show());
        // Completion must show the map once rather than stack a second active LevelPanel.
        Assert.Equal(1, Engine.SceneObjects.Count(g => g.name == "LevelPanel" && g.activeInHierarchy));
        game.Run("wait 50");
        Assert.NotNull(InterstitialAd.Showing);

        Game late = new Game("click EN");
        PlayerPrefs.SetInt("UnlockLevel", 18);
        late.Run("click PLAY", "click 1", "wait 12");
        // ShownCount is already 1 before play starts; with 18 levels unlocked, completing level 1
        // adds no further interstitial.
        Assert.Equal(1, InterstitialAd.ShownCount);
        late.Run("click Play", "drag A13 D3", "drag B13 H3", "tap B3", "wait 250");
        Assert.Equal(1, PlayerPrefs.GetInt("Level1DoneKey"));
        Assert.Equal(1, InterstitialAd.ShownCount);
    }

    [Fact]
    public void ResetLevelAndReplayStartTheLevelAfreshOnce()
    {
        Game game = PlayLevel1().Run("drag A13 D3", "tap B3", "wait 5", "click Rest Level");
        Assert.Single(Engine.SceneObjects.Where(g => g.GetComponent<LevelController>() != null));
        Assert.False(LevelEx.PowerState);
        Assert.Equal("A13", Game.Cell(Game.Item(ItemFlag.ElectricFan)));
        Assert.Equal(4, LevelEx.ItemList.Count);

        // ReplayBtn after completion starts level 1 again from its starting layout.
        game.Run("drag A13 D3", "drag B13 H3", "tap B3", "wait 200", "click ReplayBtn");
        Assert.Equal(1, LevelEx.Num);
        Assert.True(Game.Active("GamePanel"));
        Assert.Equal("A13", Game.Cell(Game.Item(ItemFlag.ElectricFan)));
    }

    /// <summary>Level 10: the Spy Bot at F4 turns into a Ball Dropper whose ball bombs the Block at F8.</summary>
    [Fact]
    public void PowerOffPutsBackBombedAndTransformedDevicesAndClearsWhatTheRunMade()
    {
        Game game = new Game("click EN");
        PlayerPrefs.SetInt("UnlockLevel", 10);
        game.Run("click PLAY", "click 10", "click Play", "drag A13 F4", "tap B2", "wait 150");
        // The Spy Bot may have left ItemList when it changed, so it is also looked up in DeadList.
        ItemBaseController spy = Game.Item(ItemFlag.SpyBot) ?? LevelEx.DeadList.First(i => i.GetItemFlag() == ItemFlag.SpyBot);
        ItemBaseController block = LevelEx.DeadList.Single(i => i.GetItemFlag() == ItemFlag.Block);
        Assert.False(spy.IsAlive());
        Assert.Contains("F4 BallDropper state 2", game.Show());

        game.Run("tap B2", "wait 1");
        Assert.True(spy.IsAlive() && block.IsAlive());
        Assert.Equal("F4", Game.Cell(spy));
        Assert.Equal("F8", Game.Cell(block));
        // Equal distinct and total counts show that no item was added twice when the devices were
        // put back.
        Assert.Equal(7, LevelEx.ItemList.Distinct().Count());
        Assert.Equal(7, LevelEx.ItemList.Count);
        Assert.DoesNotContain("F4 BallDropper", game.Show());
        Assert.Empty(LevelEx.BallList);
        Assert.DoesNotContain(Engine.SceneObjects, g => g.name == "Ball(Clone)");
    }
}
