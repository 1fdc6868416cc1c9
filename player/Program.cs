// Starts the game: reads player commands, one a line, from standard input (a file can be piped
// in) and prints what they show. PlayerPrefs are kept in game.prefs in the working folder.
using System;

public static class Program
{
    public static void Main(string[] args)
    {
        GamePlayer player = new GamePlayer(Console.Out, "game.prefs");
        Console.WriteLine("commands: click NAME, tap CELL, drag CELL CELL, key escape, wait N, show, quit");
        Console.Write(player.Show());
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            Console.WriteLine("> " + line);
            if (!player.Run(line)) break;
        }
    }
}
