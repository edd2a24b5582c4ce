/*
 * The example host: it does the engine's part and no more. It creates the GameObject that carries
 * GameSystem and runs the engine stand-in's frame loop until the frame count (first argument,
 * default 150) is reached or the game calls Application.Quit.
 */
using System;
using System.IO;
using UnityEngine;

public static class Program
{
    public static int Main(string[] args)
    {
        int frames = args.Length > 0 ? int.Parse(args[0]) : 150;
        Application.persistentDataPath = Path.Combine(AppContext.BaseDirectory, "persistent");
        new GameObject("GameSystem", typeof(GameSystem));
        int ran = EngineLoop.Run(frames);
        Debug.Log("host: ran " + ran + " frames");
        return 0;
    }
}
