using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Rules the level solutions rest on, tried the wrong way round on the game's levels.</summary>
public class RulesTest
{
    static Game Play(int level, params string[] moves)
    {
        Game game = new Game("click EN");
        PlayerPrefs.SetInt("UnlockLevel", level);
        game.Run("click PLAY", "click " + level, "click Play");
        return game.Run(moves);
    }

    /// <summary>Level 7: the laser at K3 fires left; a feeder takes it only from the side.</summary>
    [Fact]
    public void ALaserFeederFedFromAboveMakesNoPower()
    {
        Play(7, "drag A13 I3", "tap L3", "wait 400");
        Assert.NotNull(LevelEx.GameParent);
        Assert.Equal(0, Game.Item(ItemFlag.LaserFeeder).State);
    }

    /// <summary>Level 8: the sender at D6 reaches F8 but not H8.</summary>
    [Fact]
    public void AWirelessReceiverOutOfRangeGetsNoCurrent()
    {
        Play(8, "drag A13 H8", "tap B6", "wait 400");
        Assert.NotNull(LevelEx.GameParent);
        Assert.Equal(0, Game.Item(ItemFlag.WirelessCurrentReceiver).State);
    }

    /// <summary>Level 20: with the chime at C10 left out, current reaches the Ball Dropper, whose ball
    /// bombs the Target below it, and the level cannot be completed.</summary>
    [Fact]
    public void TheDroppersBallBombsWhatItFallsOn()
    {
        Play(20, "drag A13 J5", "drag B13 E7", "drag D13 F10", "drag E13 H10", "drag F13 J9", "tap A1", "wait 600");
        Assert.NotNull(LevelEx.GameParent);
        Assert.Contains(LevelEx.DeadList, i => i.GetItemFlag() == ItemFlag.Target);
    }

    /// <summary>Level 33: two jellyfish side by side on the top row, set to swim at each other,
    /// block each other and turn.</summary>
    [Fact]
    public void JellyfishSwimmingAtEachOtherBlockEachOther()
    {
        Game game = Play(33, "drag A13 J1", "drag B13 K1");
        JellyfishBotC[] jellyfish = LevelEx.ItemList.OfType<JellyfishBotC>().Where(j => j.isGrid()).OrderBy(j => j.transform.position.x).ToArray();
        jellyfish[0].dirX = 1;
        game.Run("tap A1", "wait 40");
        Assert.Equal(new[] { 0, 0 }, jellyfish.Select(j => j.dirX));
    }

    /// <summary>Level 5: the kettle at F9 keeps steaming while heat comes every other frame.</summary>
    [Fact]
    public void AKettleKeptHeatedKeepsSteaming()
    {
        Game game = Play(5, "tap C10");
        ItemBaseController kettle = Game.Item(ItemFlag.KettleFullOfWater);
        for (int i = 0; i < 50; i++)
        {
            kettle.AbsorHeat();
            game.Run("wait 2");
        }
        Assert.Equal(5, kettle.State);
    }
}
