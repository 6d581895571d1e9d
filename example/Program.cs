using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;

// The start: does Unity's part. "menu [LEVEL]" plays the main menu scene of world one and, with
// LEVEL, presses that level's play button; "level N FILE" plays level N with the hidden objects
// named in FILE, one a line, and then clicks each name read from standard input.
if (args.Length >= 1 && args[0] == "menu" && args.Length <= 2)
{
    var menu = MenuScene.Build();
    menu.Play();
    menu.Describe().ForEach(Console.WriteLine);
    if (args.Length == 2)
    {
        menu.mainMenu.LoadLevel(int.Parse(args[1]));
        Console.WriteLine("Scene loaded: " + SceneManager.loadedScene + ", current level " + GeneralSettings.currentLevel);
    }
    Host.Quit();
    return 0;
}

if (args.Length == 3 && args[0] == "level")
{
    var names = File.ReadAllLines(args[2]).Select(line => line.Trim()).Where(line => line.Length > 0);
    var level = LevelScene.Build(int.Parse(args[1]), names);
    level.Play();
    if (level.hud != null)
        Console.WriteLine("HUD:\n" + level.hud.text);
    foreach (var request in level.assetsController.requests)
        Console.WriteLine("Pre-fetch: " + request.type + " " + request.number);
    Console.WriteLine("Clickable: " + (level.Clickable?.name ?? "none"));
    for (string line; (line = Console.ReadLine()?.Trim()) != null;)
    {
        if (line.Length == 0)
            continue;
        Console.WriteLine((level.Click(line) ? "Found: " : "Not clickable: ") + line);
        Console.WriteLine("Clickable: " + (level.Clickable?.name ?? "none"));
    }
    return 0;
}

Console.Error.WriteLine("usage: menu [LEVEL] | level N FILE");
return 2;
