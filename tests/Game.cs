using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>A fresh start of the game in the player, prefs in memory, and its commands.</summary>
public class Game
{
    public readonly StringWriter Output = new StringWriter();
    public readonly GamePlayer Player;

    public Game(params string[] commands)
    {
        Player = new GamePlayer(Output);
        Run(commands);
    }

    public Game Run(params string[] commands)
    {
        foreach (string c in commands) Player.Run(c);
        Assert.Empty(Engine.Errors);
        return this;
    }

    public string Show() { return Player.Show(); }

    /// <summary>From the first start to the level map, in English.</summary>
    public static Game AtMap() { return new Game("click EN", "click PLAY"); }

    public static ItemBaseController Item(ItemFlag flag)
    {
        return LevelEx.ItemList.FirstOrDefault(i => i != null && i.GetItemFlag() == flag);
    }

    public static bool Active(string name) { return GameObject.Find(name) != null; }

    public static string Cell(ItemBaseController item) { return GamePlayer.CellName(item.transform.position); }
}
