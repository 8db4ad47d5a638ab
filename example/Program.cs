// Does the engine's part for GameEngine, so the game can be played from a terminal: builds the
// scene, calls Start once, then turns each input line "x y" into a click on button Bx_y and runs
// one frame after it, until the result panel is shown or the input ends.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Scene
{
    /// <summary>
    /// Creates a GameEngine with every Inspector field filled (the eight pieces' GameObjects, the
    /// result panel, its text and the sixteen buttons), then calls Start once.
    /// </summary>
    public static GameEngine Build()
    {
        GameEngine game = new GameEngine();
        foreach (FieldInfo field in typeof(GameEngine).GetFields())
        {
            if (field.FieldType == typeof(Button))
            {
                field.SetValue(game, new Button());
            }
            else if (field.FieldType == typeof(GameEngine.Piece))
            {
                field.SetValue(game, new GameEngine.Piece { piece = new GameObject() });
            }
        }
        game.canvas = new GameObject();
        game.canvasText = new Text();
        RunEngineMethod(game, "Start");
        return game;
    }

    /// <summary>
    /// Clicks button Bx_y, then runs one frame.
    /// </summary>
    public static void Click(GameEngine game, int x, int y)
    {
        Button button = (Button)typeof(GameEngine).GetField("B" + x + "_" + y).GetValue(game);
        button.onClick.Invoke();
        RunEngineMethod(game, "Update");
    }

    // Start and Update are private: the engine calls them by name.
    private static void RunEngineMethod(GameEngine game, string name)
    {
        typeof(GameEngine).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(game, null);
    }

    public static void Main()
    {
        GameEngine game = Build();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string[] square = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            Click(game, int.Parse(square[0]), int.Parse(square[1]));
            if (game.canvas.activeSelf)
            {
                Console.WriteLine(game.canvasText.text);
                return;
            }
        }
    }
}
