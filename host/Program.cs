/*
 * The example host: it does the engine's part and no more. It loads the first scene, "Startup"
 * (the start screen, whose version update creates GameSystem and opens the login screen), and runs
 * the engine stand-in's frame loop until the frame count (first argument, default 300) is reached
 * or the game calls Application.Quit.
 */
using System;
using System.IO;
using UnityEngine;

public static class Program
{
    public static int Main(string[] args)
    {
        int frames = args.Length > 0 ? int.Parse(args[0]) : 300;
        Application.persistentDataPath = Path.Combine(AppContext.BaseDirectory, "persistent");
        // The engine loads the game's scripts before its first scene.
        System.Reflection.Assembly.Load("Game");
        UnityEngine.SceneManagement.SceneManager.LoadScene("Startup");
        int ran = EngineLoop.Run(frames);
        Debug.Log("host: ran " + ran + " frames");
        return 0;
    }
}
