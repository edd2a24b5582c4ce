/*
 * Times code sections grouped by WatcherID. Building an instance with an ID adds one to that ID's
 * call count and starts its shared Stopwatch, and Dispose stops it, so a using block brackets the
 * timed section. The static pool keeps adding time and calls across sections until SaveWatchers
 * writes each ID's totals and averages to a log file and clears them.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Debug=UnityEngine.Debug;
using System.Threading;



//  统计函数调用时间工具
class ProfileTool : IDisposable
{
    public static uint memoryBeforeLoadConfig;
    public static uint memoryAfterLoadConfig;
    public static uint memoryAfterReadConfig;


#region Obsolete
    [Obsolete("absoluteUrl is deprecated. Please use using (new ProfileTool(\"xxxxxxxxx\")) { do some; }")]
    public static void Begin(string name) { }
    [Obsolete("absoluteUrl is deprecated. Please use using (new ProfileTool(\"xxxxxxxxx\")) { do some; }")]
    public static void Begin(string nameFmt, params object[] args) { }
    [Obsolete("absoluteUrl is deprecated. Please use using (new ProfileTool(\"xxxxxxxxx\")) { do some; }")]
    public static void End() { }
    [Obsolete("absoluteUrl is deprecated. Please use using (new ProfileTool(\"xxxxxxxxx\")) { do some; }")]
    public static void Begin(string name, int id) { }
    [Obsolete("absoluteUrl is deprecated. Please use using (new ProfileTool(\"xxxxxxxxx\")) { do some; }")]
    public static void End(int id) { }


    public ProfileTool(string name)
    {
        if (Thread.CurrentThread.ManagedThreadId == EngineFramework.mainThreadID)
        {
        }
    }

    public void Dispose()
    {
        // Only instances built with a WatcherID stop a watch here. The others keep INVALID.
        if (_watcherID != WatcherID.INVALID)
        {
            StopWatch(_watcherID);
            return;
        }

        if (Thread.CurrentThread.ManagedThreadId == EngineFramework.mainThreadID)
        {
        }
    }
#endregion


    WatcherID _watcherID = WatcherID.INVALID;
    // 计问函数调用内部统计


    public ProfileTool(WatcherID watcherID, string name)
    {
        _watcherID = watcherID;
        StartWatch(watcherID);
    }




    public ProfileTool(string fmt, params object[] args)
    {
        if (Thread.CurrentThread.ManagedThreadId == EngineFramework.mainThreadID)
        {
        }
    }

    public ProfileTool(WatcherID watcherID, string fmt, params object[] args)
    {
        _watcherID = watcherID;
        StartWatch(watcherID);
    }



    class Watcher
    {
        public WatcherID ID;
        public int calls;
        public Stopwatch watch;
    }

    /// <summary>
    /// Holds one Watcher per enum value below MAX. Each is stored at the index equal to its ID, and
    /// the static constructor fills it in.
    /// </summary>
    static Watcher[] watcherPool = new Watcher[(int)WatcherID.MAX];
    static Stack<Watcher> watcherStack = new Stack<Watcher>();

    static ProfileTool()
    {
        for (int i=0; i<(int)WatcherID.MAX; i++)
        {
            var w = new Watcher();
            w.ID = (WatcherID)i;
            w.watch = new Stopwatch();
            watcherPool[i] = w;
        }
    }

    public static void StartWatch(WatcherID watcherID)
    {
        var w = watcherPool[(int)watcherID];
        // Starting a Stopwatch that is already running has no effect. If sections with the same ID
        // are nested, the inner Dispose stops timing while the outer section is still open,
        // although both calls are counted.
        w.calls++;
        w.watch.Start();
    }

    public static void StopWatch(WatcherID watcherID)
    {
        var w = watcherPool[(int)watcherID];
        w.watch.Stop();
    }

    public static void SaveWatchers()
    {
        DateTime now = DateTime.Now;
        // The file name carries the time down to the second. FileMode.Create overwrites a file
        // from a save made in the same second.
        string logFile = string.Format("{0}/Watchers_{1:D4}-{2:D2}-{3:D2}({4:D2}.{5:D2}.{6:D2}).log", UnityEngine.Application.persistentDataPath, now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second);
        var fs = new FileStream(logFile, FileMode.Create);
        var sw = new StreamWriter(fs);

        for (int i = 0; i < watcherPool.Length; i++)
        {
            var w = watcherPool[i];
            // Converts ticks to milliseconds. For example, 5,000,000 ticks at 10,000,000 Hz is 500
            // ms, and with 4 calls the average is 125. An ID that was never started gets a total
            // of 0 and an average of NaN.
            var time = (double)(w.watch.ElapsedTicks * 1000) / Stopwatch.Frequency;
            sw.WriteLine(string.Format("{0} Calls:{1}\tTotal:{2:F3}\tAverage:{3:F3}", w.ID.ToString().PadRight(40), w.calls, time, time / w.calls));
        }
        sw.Flush();
        fs.Flush();
        sw.Close();

        // Clearing the counts and watches after writing means the next save covers only the time
        // since this one.
        for (int i = 0; i < (int)WatcherID.MAX; i++)
        {
            var w = watcherPool[i];
            w.calls = 0;
            w.watch.Reset();
        }
    }

}
