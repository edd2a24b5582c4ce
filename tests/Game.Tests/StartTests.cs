using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using UnityEngine;
using Xunit;

public class StartTests : EngineTest
{
    [Fact]
    public void HostStartsWithTheSplashAndTheVersionUpdateThenTheGameOpensTheLoginScreen()
    {
        using (NetworkUpdateTests.StandInUpdateServer server = new NetworkUpdateTests.StandInUpdateServer())
        {
            List<string> exceptions = new List<string>();
            // Only exception messages are collected, so other log output does not fail the test.
            Application.LogCallback log = (message, stack, type) => { if (type == LogType.Exception) exceptions.Add(message); };
            Application.logMessageReceived += log;
            Assert.Equal(0, Program.Main(new[] { "1" }));
            Application.persistentDataPath = server.persistent;
            Assert.NotNull(GameObject.Find("Splash"));
            // Right after Main, only the splash exists and the game system has not been created
            // yet.
            Assert.Null(GameSystem.Instance);
            // Steps frames until the login screen's instance exists. It fails if that never
            // happens within the helper's limit.
            Assert.True(NetworkUpdateTests.FramesUntil(() => UILogin.Instance != null));
            Assert.Equal(GameSystemSateManager.GameSystemSate.GAME_STATE_LOGIN, GameSystemSateManager.GameState);
            Assert.Same(EngineFramework.Instance, GameSystem.Instance.mEngineFramework);
            Assert.Equal("Skip", CommonFunction.GetLocaleString("CLICK_JUMP"));
            Assert.Equal(GlobalConst.AppVersion + ".2", GameObject.Find("CheckVersion").transform.Find("VersionUpdate/Version").GetComponent<UILabel>().text);
            Assert.True(File.Exists(server.Downloaded("update.bundle")));
            Application.logMessageReceived -= log;
            Assert.Empty(exceptions);
        }
    }

    [Fact]
    public void EngineFrameworkRunsCoroutinesAndGameSystemDrainsGameManagerEachFrame()
    {
        GameSystem game = Boot();
        List<string> seen = new List<string>();
        // The coroutine runs on the engine framework, so its first step and its wait are both
        // driven by Frames.
        game.mEngineFramework.StartCoroutine(Waiting(seen));
        Singleton<MainPlayer>.Instance.onCheckUpdate = () => seen.Add("checkUpdate");
        GameManager.Instance.PushEvent(GameManagerEvent.MainPlayeronCheckUpdate);
        Frames(1);
        // A single frame runs the coroutine up to its wait and also drains the pushed event into
        // the onCheckUpdate callback.
        Assert.Equal(new[] { "started", "checkUpdate" }, seen);
        // The 0.9-second wait is over within the next 30 frames.
        Frames(30);
        Assert.Equal(new[] { "started", "checkUpdate", "after one second" }, seen);
        Singleton<MainPlayer>.Instance.onCheckUpdate = null;
    }

    [Fact]
    public void EngineFrameworkOutlivesASceneLoad()
    {
        GameSystem game = Boot();
        UnityEngine.SceneManagement.SceneManager.LoadScene("Hall");
        // This uses Unity's bool conversion for objects, which is false once an object is
        // destroyed, so it checks the framework survived the scene load.
        Assert.True(game.mEngineFramework);
        Assert.Same(game.mEngineFramework, EngineFramework.Instance);
    }

    private static IEnumerator Waiting(List<string> seen)
    {
        seen.Add("started");
        yield return new WaitForSeconds(0.9f);
        seen.Add("after one second");
    }

    [Fact]
    public void GameManagerHandlesEventsPushedWhileDrainingAndDropsOthers()
    {
        int calls = 0;
        MainPlayer player = Singleton<MainPlayer>.Instance;
        player.onCheckUpdate = () =>
        {
            // Only the first call pushes the event again, which stops the callback from looping
            // forever.
            if (++calls == 1) GameManager.Instance.PushEvent(GameManagerEvent.MainPlayeronCheckUpdate);
        };
        // EventNone is dropped without calling anything.
        GameManager.Instance.PushEvent(GameManagerEvent.EventNone);
        GameManager.Instance.PushEvent(GameManagerEvent.MainPlayeronCheckUpdate);
        GameManager.Instance.Update(0f);
        // The event pushed during the drain is handled within the same Update, giving 2 calls.
        Assert.Equal(2, calls);
        GameManager.Instance.Update(0f);
        // The queue was emptied, so a second Update calls nothing.
        Assert.Equal(2, calls);
        player.onCheckUpdate = null;
    }

    [Fact]
    public void SetSecretKeyHandsTheKeyToTheNetworkManager()
    {
        Boot();
        GameManager.Instance.setSecretKey(42);
        Assert.Equal(42u, GameManager.Instance.secretKey);
        Assert.Equal(42u, GameSystem.Instance.mNetworkManager.secretKey);
    }

    [Fact]
    public void StateManagerNotifiesOnlyOnARealChange()
    {
        List<string> changes = new List<string>();
        GameSystemSateManager.GameState = GameSystemSateManager.GameSystemSate.GAME_STATE_NONE;
        GameSystemSateManager.OnGameSystemSateChange = (last, now) => changes.Add(last + ">" + now);
        GameSystemSateManager.GameState = GameSystemSateManager.GameSystemSate.GAME_STATE_HOME;
        // Setting the same state again does not notify; only the two real changes are recorded.
        GameSystemSateManager.GameState = GameSystemSateManager.GameSystemSate.GAME_STATE_HOME;
        Assert.False(GameSystemSateManager.IsInGame);
        GameSystemSateManager.GameState = GameSystemSateManager.GameSystemSate.GAME_STATE_MATCHING;
        Assert.True(GameSystemSateManager.IsInGame);
        Assert.Equal(new[] { "GAME_STATE_NONE>GAME_STATE_HOME", "GAME_STATE_HOME>GAME_STATE_MATCHING" }, changes);
        GameSystemSateManager.OnGameSystemSateChange = null;
        GameSystemSateManager.GameState = GameSystemSateManager.GameSystemSate.GAME_STATE_NONE;
    }

    private class Counted : MonoSingleton<Counted>
    {
        public int inits;
        /// <summary>
        /// Counts calls to Init, so the test can tell that creation ran once.
        /// </summary>
        public override void Init() { inits++; }
    }

    private class Found : U3DSingleton<Found>
    {
    }

    private class Plain : Singleton<Plain>
    {
    }

    [Fact]
    public void SingletonIsMadeOnFirstUseAndAfreshAfterDestroy()
    {
        Plain first = Plain.Instance;
        Assert.Same(first, Plain.Instance);
        first.Destroy();
        Assert.NotSame(first, Plain.Instance);
    }

    [Fact]
    public void MonoSingletonCreatesOnceAndResolvesAgainAfterDestroy()
    {
        Assert.False(Counted.IsHasInstance());
        Counted first = Counted.Instance;
        Assert.Same(first, Counted.Instance);
        Assert.Equal(1, first.inits);
        // The created component sits on a new game object named after the type.
        Assert.Equal(typeof(Counted).ToString(), first.gameObject.name);
        first.Destroy();
        // Destroying takes effect after a frame, and only then does IsHasInstance report false.
        Frames(1);
        Assert.False(Counted.IsHasInstance());
        Assert.NotSame(first, Counted.Instance);
    }

    [Fact]
    public void U3DSingletonFindsAnExistingComponentAndNeverCreatesOne()
    {
        // Without a placed component Instance is null, so this base never creates one.
        Assert.Null(Found.Instance);
        Found placed = new GameObject("placed").AddComponent<Found>();
        Assert.Same(placed, Found.Instance);
    }

    [Fact]
    public void LockedQueueAndDictionaryReportAbsenceAndKeepTheFirstValue()
    {
        ThreadSafeQueue<int> queue = new ThreadSafeQueue<int>();
        Assert.False(queue.Dequeue(out int none));
        // Dequeue on an empty queue returns false and sets the default value.
        Assert.Equal(0, none);
        Thread[] threads = new Thread[4];
        for (int t = 0; t < threads.Length; t++)
        {
            threads[t] = new Thread(() => { for (int i = 0; i < 1000; i++) queue.Enqueue(i); });
            threads[t].Start();
        }
        foreach (Thread t in threads) t.Join();
        // Four threads each enqueue 1000 items, 4000 in all, and none are lost.
        Assert.Equal(4000, queue.Count);
        Assert.Equal(new[] { 1, 2 }, ThreadSafeQueue<int>.InitFromArray(new[] { 1, 2 }).ToArray());
        // InitFromArray accepts null and gives an empty queue.
        Assert.Empty(ThreadSafeQueue<int>.InitFromArray(null));

        SafeThreadDictionary<string, int> dict = new SafeThreadDictionary<string, int>();
        Assert.True(dict.TryAdd("a", 1));
        // A second add under the same key fails and leaves the first value, 1, in place.
        Assert.False(dict.TryAdd("a", 2));
        Assert.True(dict.TryGetValue("a", out int a));
        Assert.Equal(1, a);
        // Removing a missing key returns false and sets old to the default, 0.
        Assert.False(dict.TryRemove("b", out int old));
        Assert.Equal(0, old);
        Assert.True(dict.TryRemove("a", out old));
        Assert.Equal(1, old);
        Assert.Equal(0, dict.Count);
    }
}
