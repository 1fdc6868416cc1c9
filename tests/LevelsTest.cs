/*
 * Walks all level scripts through one continuous Game, so each level starts from the unlock state
 * that the previous script left. For every level it checks that the level does not complete
 * untouched and that its script does complete it.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelsTest
{
    /// <summary>Plays every tests/levels/NN.txt in order from a fresh start: first the level with
    /// nothing moved (power on, wait, not complete, power off), then its script, which completes it
    /// and unlocks the next.</summary>
    [Fact]
    public void EveryLevelScriptCompletesItsLevel()
    {
        Game game = Game.AtMap();
        string[] scripts = Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "levels"), "*.txt").OrderBy(f => f).ToArray();
        Assert.NotEmpty(scripts);
        foreach (string script in scripts)
        {
            int level = int.Parse(Path.GetFileNameWithoutExtension(script));
            string[] lines = File.ReadAllLines(script);
            // play is the index just after the first "click Play" line, so Take(play) includes
            // that line; a script without it gives -1 + 1 = 0 and fails the assert.
            int play = Array.FindIndex(lines, l => l.Trim() == "click Play") + 1;
            Assert.True(play > 0, level + ": the script chooses its level and clicks Play");
            game.Run(lines.Take(play).ToArray());
            Assert.Equal(level, LevelEx.Num);

            string power = Game.Cell(Game.Item(ItemFlag.MainPowerSupply));
            // With nothing moved, 600 waits of power must still leave the level unsolved.
            game.Run("tap " + power, "wait 600");
            Assert.True(LevelEx.GameParent != null, level + " is solved with nothing moved");
            game.Run("tap " + power, "wait 2");

            game.Run(lines.Skip(play).ToArray());
            Assert.True(PlayerPrefs.GetInt("Level" + level + "DoneKey") == 1, level + " is not completed by its script");
            Assert.Null(LevelEx.GameParent);
            // The unlock stops at 40: after level 40 the expected value is Math.Min(41, 40) = 40.
            Assert.Equal(Math.Min(level + 1, 40), Ex.ulLevel);
        }
        // The map check needs all 40 scripts, since it expects every level to be done.
        if (scripts.Length == 40)
        {
            string map = game.Show();
            for (int level = 1; level <= 40; level++) Assert.Contains(" " + level + ":done", map);
            Assert.Contains("lines: 38 lit, 0 unlit", map);
        }
    }
}
