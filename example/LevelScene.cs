using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A level's scene, built in code as Unity would load it from the scene file: the hidden objects
/// in the scene's order, the level's controller, its scene script and HUD where it has one, and the
/// asset-download service.
/// </summary>
public class LevelScene
{
    public GameObject[] hiddenObjects;
    public GameControllerBaseClass controller;
    public LevelXGameXBaseClass sceneScript;
    public Text hud;
    public AssetsController assetsController;

    /// <summary>Unloads the scene before and builds level N's scene, not yet started.</summary>
    public static LevelScene Build(int level, IEnumerable<string> names, bool withAssetsController = true)
    {
        var game = typeof(GameControllerBaseClass).Assembly;
        var controllerType = game.GetType("GameControllerLevel" + level) ?? throw new ArgumentException("There is no level " + level + ".");
        Host.NewScene();
        var scene = new LevelScene();
        scene.hiddenObjects = names.Select(name =>
        {
            var hiddenObject = new GameObject(name);
            hiddenObject.AddComponent<Collider2D>().enabled = false;
            hiddenObject.AddComponent<HiddenObject>();
            return hiddenObject;
        }).ToArray();

        scene.controller = (GameControllerBaseClass)new GameObject("Game Controller").AddComponent(controllerType);
        scene.controller.hiddenObjectsInThisGame = scene.hiddenObjects;

        var sceneScriptType = game.GetType("Level" + level + "GameX");
        if (sceneScriptType != null)
        {
            scene.sceneScript = (LevelXGameXBaseClass)new GameObject("Level" + level + "GameX").AddComponent(sceneScriptType);
            scene.sceneScript.gameController = scene.controller;
            scene.hud = scene.sceneScript.hiddenObjectsText = new GameObject("HUD").AddComponent<Text>();
        }

        if (withAssetsController)
        {
            var assets = new GameObject("Assets Controller") { tag = "AssetsController" };
            scene.assetsController = assets.AddComponent<AssetsController>();
        }
        return scene;
    }

    /// <summary>Starts the scene and runs its first frame.</summary>
    public void Play()
    {
        Host.StartScene();
        Host.Run(0.1f);
    }

    /// <summary>The hidden object that a click finds now, or null.</summary>
    public GameObject Clickable => hiddenObjects.FirstOrDefault(o => o.activeInHierarchy && o.GetComponent<Collider2D>().enabled);

    /// <summary>Clicks the hidden object of that name; true where it was found.</summary>
    public bool Click(string name)
    {
        var target = hiddenObjects.FirstOrDefault(o => o.name == name);
        return target != null && Host.Click(target);
    }
}
