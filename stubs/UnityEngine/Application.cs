/*
 * Stand-in for UnityEngine.Application. dataPath is the project's Assets/ folder (found upward from
 * the program's folder, or set by the host), streamingAssetsPath is Assets/StreamingAssets, and
 * persistentDataPath is the folder the host chooses (a temp folder by default). Quit ends
 * EngineLoop.Run after the current frame.
 */
using System;
using System.IO;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXEditor = 0,
        OSXPlayer = 1,
        WindowsPlayer = 2,
        WindowsEditor = 7,
        IPhonePlayer = 8,
        Android = 11,
        LinuxPlayer = 13,
        LinuxEditor = 16,
        WebGLPlayer = 17,
        WindowsWebPlayer = 5,
    }

    public static class Application
    {
        private static string assetsPath;
        private static string persistentPath;

        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        public static event LogCallback logMessageReceived;

        public static int targetFrameRate = 30;
        public static string version = "1.0.0";
        public static string productName = "Game";

        public static RuntimePlatform platform
        {
            get { return runningPlatform; }
        }

        /// <summary>False, as in a built player; a test may set it (the stand-in's own).</summary>
        public static bool isEditor { get; set; }

        public static bool isPlaying
        {
            get { return true; }
        }

        /// <summary>The Assets/ folder; the host may set it, else it is searched for upward from the
        /// program's folder and the working folder.</summary>
        public static string dataPath
        {
            get
            {
                if (assetsPath == null) assetsPath = FindAssets(AppContext.BaseDirectory) ?? FindAssets(Directory.GetCurrentDirectory()) ?? Path.GetFullPath("Assets");
                return assetsPath;
            }
            set { assetsPath = value; }
        }

        public static string streamingAssetsPath
        {
            get { return Path.Combine(dataPath, "StreamingAssets"); }
        }

        public static string persistentDataPath
        {
            get
            {
                if (persistentPath == null) persistentDataPath = Path.Combine(Path.GetTempPath(), "game-persistent");
                return persistentPath;
            }
            set
            {
                persistentPath = value;
                Directory.CreateDirectory(value);
            }
        }

        public static void Quit()
        {
            EngineLoop.quitRequested = true;
        }

        internal static void RaiseLog(string message, LogType type)
        {
            logMessageReceived?.Invoke(message, "", type);
        }

        private static string FindAssets(string start)
        {
            for (DirectoryInfo dir = new DirectoryInfo(start); dir != null; dir = dir.Parent)
            {
                string candidate = Path.Combine(dir.FullName, "Assets");
                if (Directory.Exists(Path.Combine(candidate, "Resources"))) return candidate;
            }
            return null;
        }

        /// <summary>The platform the stand-in reports (its own setting, no such member in the engine).</summary>
        public static RuntimePlatform runningPlatform = RuntimePlatform.LinuxPlayer;

        /// <summary>No browser is started here: the address is written to the log.</summary>
        public static void OpenURL(string url)
        {
            Debug.Log("OpenURL " + url);
        }
    }
}
