// CDN image downloads and the version update (version compare, update list,
// bundle download with MD5 check, zip extraction) against a loopback HTTP server; the start's
// version update serves the stand-in update server's folder on it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using ICSharpCode.SharpZipLib.Zip;
using UnityEngine;
using Xunit;

/// <summary>
/// Each test boots the engine, serves bytes from a LoopbackHttp map keyed by request path, and then
/// advances frames until the code under test has produced a visible result. The test instance
/// points Application.persistentDataPath at a temporary folder of its own, and Dispose restores the
/// earlier path and deletes that folder, so downloaded and extracted files never outlive a test.
/// Coroutines from the update code run on the engine framework through Run. Run wraps them in Track
/// and waits with FramesUntil. StandInUpdateServer also redirects Application.dataPath: it links
/// the project's asset folders into a temporary root that carries its own update server setting.
/// </summary>
public class NetworkUpdateTests : EngineTest
{
    /// <summary>
    /// The "N" Guid format gives 32 hex digits with no hyphens, so parallel or repeated runs each
    /// get a distinct folder name.
    /// </summary>
    private readonly string persistent = Path.Combine(Path.GetTempPath(), "net-update-" + Guid.NewGuid().ToString("N"));
    /// <summary>
    /// Read when the instance is built, before the constructor overwrites it, so Dispose can put
    /// the earlier path back.
    /// </summary>
    private readonly string persistentBefore = Application.persistentDataPath;
    private readonly NetworkDownloadTests.LoopbackHttp http = new NetworkDownloadTests.LoopbackHttp();

    public NetworkUpdateTests()
    {
        Application.persistentDataPath = persistent;
    }

    /// <summary>
    /// Steps run in reverse order of setup: the server stops first, then the CDN manager is
    /// destroyed while the temporary path is still set, then the path is restored and the folder is
    /// deleted. The folder is deleted only if a test created it.
    /// </summary>
    public override void Dispose()
    {
        http.Dispose();
        Singleton<CDNActiveFileManager>.Instance.Destroy();
        Application.persistentDataPath = persistentBefore;
        if (Directory.Exists(persistent)) Directory.Delete(persistent, true);
        base.Dispose();
    }

    /// <summary>
    /// Blocks the test until the routine has been stepped to its end by the engine's coroutine
    /// runner, and fails if that takes longer than FramesUntil allows.
    /// </summary>
    private static void Run(IEnumerator routine)
    {
        bool done = false;
        GameSystem.Instance.mEngineFramework.StartCoroutine(Track(routine, () => done = true));
        Assert.True(FramesUntil(() => done));
    }

    /// <summary>
    /// Steps the inner routine by hand and yields each of its Current values unchanged, so the
    /// runner still honours its waits. The completion callback runs only after MoveNext returns
    /// false.
    /// </summary>
    private static IEnumerator Track(IEnumerator routine, Action done)
    {
        while (routine.MoveNext()) yield return routine.Current;
        done();
    }

    /// <summary>
    /// Polls the condition between frames: at most 500 rounds, each one frame plus a 5 ms sleep,
    /// which is at least about 2.5 s of sleeping in all. The result is a fresh call to the
    /// condition, so a condition that becomes true during the last round still passes.
    /// </summary>
    internal static bool FramesUntil(Func<bool> done)
    {
        for (int i = 0; i < 500 && !done(); i++)
        {
            Frames(1);
            System.Threading.Thread.Sleep(5);
        }
        return done();
    }

    [Fact]
    public void CdnImageIsDownloadedOnceLoadsAsATextureAndCacheKeepsOnlyRequestedFiles()
    {
        Boot();
        byte[] image = Encoding.ASCII.GetBytes("PNG-bytes");
        // The files map uses paths with a leading slash, while URLs append the same path without
        // it to http.prefix.
        http.files["/act/banner.png"] = image;
        CDNActiveFileManager cdn = Singleton<CDNActiveFileManager>.Instance;
        // A file already in the CDN folder that no request names; ClearCache is expected to remove
        // it.
        string stale = Path.Combine(cdn.CDNFolder, "old.png");
        File.WriteAllBytes(stale, image);

        cdn.DownLoadFile(http.prefix + "act/banner.png");
        string file = Path.Combine(cdn.CDNFolder, "banner.png");
        // Checking the length as well as existence keeps a file that is still being written from
        // ending the wait early.
        Assert.True(FramesUntil(() => File.Exists(file) && new FileInfo(file).Length == image.Length));

        Texture loaded = null;
        cdn.LoadTexture(http.prefix + "act/banner.png", t => loaded = t);
        Assert.True(FramesUntil(() => loaded != null));
        // The texture's rawData must equal the served bytes exactly.
        Assert.Equal(image, ((Texture2D)loaded).rawData);

        bool missingCalled = false;
        // No frames pass before the assertion, so the callback with a null texture for an unknown
        // file has to arrive synchronously.
        cdn.LoadTexture(http.prefix + "act/none.png", t => missingCalled = t == null);
        Assert.True(missingCalled);

        // After the clear, only the file that was requested survives: banner.png stays and old.png
        // is gone.
        cdn.ClearCache();
        Assert.False(File.Exists(stale));
        Assert.True(File.Exists(file));
    }

    [Fact]
    public void LoginPopUpsAreAskedOfThePlatformServerAndTheListedImagesDownloaded()
    {
        NetworkManager net = Boot().mNetworkManager;
        GameServer.StandInServer server = new GameServer.StandInServer(new System.Net.IPEndPoint(System.Net.IPAddress.Loopback, 0));
        try
        {
            // The server's pop-ups (its data file) with their images on this HTTP server.
            server.pushPops.ForEach(pop => http.files["/pop/" + Path.GetFileName(pop.picture)] = Encoding.ASCII.GetBytes("image " + pop.id));
            // The pictures now point at this HTTP server under /pop/ and keep their file names, so
            // the download and the served map agree on each name.
            server.pushPops.ForEach(pop => pop.picture = http.prefix + "pop/" + Path.GetFileName(pop.picture));
            Singleton<MainPlayer>.Instance.loginPushPopList.Clear();
            // Only pop-up 2 is listed for this player. The assertions below therefore expect its
            // image to be downloaded and pop-up 1's image not to be.
            Singleton<MainPlayer>.Instance.loginPushPopList.Add(2);

            // A login's reply connects the client to its platform server, which it then asks for the pop-ups.
            telnorix.proto.msg.VerifyCDKeyResp login = new telnorix.proto.msg.VerifyCDKeyResp { plat_ip = "127.0.0.1", plat_port = (uint)server.EndPoint.Port };
            // The login reply is packed as if it came over a login connection and is handed
            // straight to the handler; no socket to a login server is involved.
            net.m_loginMsgHandler.HandleMsg(new NetworkConn(null, "login", NetworkConnType.eLoginServer, false).SerializeToPack(0, login, telnorix.proto.msg.MsgID.VerifyCDKeyRespID));
            LoginPushPopConfig pops = GameSystem.Instance.mConfigManager.GetConfig<LoginPushPopConfig>();
            // Pop-up 1 appearing in the config shows that the platform server's answer has
            // arrived.
            Assert.True(FramesUntil(() => pops.GetDataById(1) != null));
            string folder = Singleton<CDNPushPopFileManager>.Instance.CDNFolder;
            Assert.True(FramesUntil(() => File.Exists(Path.Combine(folder, Path.GetFileName(pops.GetDataById(2).picture)))));
            Assert.False(File.Exists(Path.Combine(folder, Path.GetFileName(pops.GetDataById(1).picture))));
        }
        finally
        {
            // Clean-up runs even when an assertion fails: the player list, the push-pop CDN
            // manager, the network state and the server are all reset.
            Singleton<MainPlayer>.Instance.loginPushPopList.Clear();
            Singleton<CDNPushPopFileManager>.Instance.Destroy();
            net.ReturnToLogin();
            server.Stop();
        }
    }

    /// <summary>
    /// Builds the update list JSON by concatenation. Only AllowLowVer changes per call; CurrentVer
    /// is fixed at 1.0.9, and the MD5 fields hold short placeholders. With "1.0.5" the test below
    /// expects a single ShowTipsMessage step.
    /// </summary>
    private string UpdateList(string allowLowVer)
    {
        return "{\"Url\":\"" + http.prefix + "app\",\"Ret\":1,\"AllowLowVer\":\"" + allowLowVer + "\",\"CurrentVer\":\"1.0.9\"," +
            "\"ResVersion\":\"3\",\"UpdateUrl\":\"" + http.prefix + "res\",\"BundleMD5\":\"b\",\"MapMD5\":\"m\",\"AncientMD5\":\"a\",\"AncientMapMD5\":\"am\",\"DisablePostfix\":\"1\"}";
    }

    private static List<UpdateStepType> Steps(VersionUpdateManager manager)
    {
        // A null step list becomes empty, so an unexpected absence of steps fails the comparison
        // instead of throwing.
        List<UpdateStep> steps = manager.GetUpdateStepList() ?? new List<UpdateStep>();
        return steps.ConvertAll(s => s.Step);
    }

    [Fact]
    public void UpdateListForcesAnAppTooOld()
    {
        Boot();
        Locale.Instance.Init();
        // The update check reads its list from this global URL, so it is pointed at the loopback
        // server before the manager runs.
        GlobalConst.Url_Resourcelist = http.prefix + "list.json";
        VersionUpdateManager manager = new VersionUpdateManager();
        http.files["/list.json"] = Encoding.ASCII.GetBytes(UpdateList("1.0.5"));
        Run(manager.CheckUpdateInfo());
        Assert.Equal(new[] { UpdateStepType.ShowTipsMessage }, Steps(manager));
    }

    /// <summary>The stand-in update server's folder (stubs/UpdateServer) served on loopback, and the
    /// project's assets with the update server setting naming it and a persistent folder of its own.</summary>
    public class StandInUpdateServer : IDisposable
    {
        /// <summary>
        /// Public so a test can swap the bytes it serves, for example a bundle with a wrong MD5.
        /// </summary>
        public readonly NetworkDownloadTests.LoopbackHttp http = new NetworkDownloadTests.LoopbackHttp();
        private readonly string dataPath = Application.dataPath;
        private readonly string persistentBefore = Application.persistentDataPath;
        private readonly string assets = Path.Combine(Path.GetTempPath(), "update-assets-" + Guid.NewGuid().ToString("N"));
        public readonly string persistent;

        public StandInUpdateServer()
        {
            // The server files sit in stubs/UpdateServer, beside the project's Assets folder.
            string folder = Path.Combine(dataPath, "..", "stubs", "UpdateServer");
            foreach (string file in Directory.GetFiles(folder, "*", SearchOption.AllDirectories))
                http.files["/" + Path.GetRelativePath(folder, file)] = Encoding.ASCII.GetBytes(File.ReadAllText(file).Replace("http://127.0.0.1:8000/", http.prefix));
            // StreamingAssets is created as a real folder first, so the AssetBundles link can sit
            // inside it and UpdateServer.txt lands in the temporary root rather than in the
            // project.
            Directory.CreateDirectory(Path.Combine(assets, "StreamingAssets"));
            foreach (string dir in new[] { "Resources", "Scenes", "StreamingAssets/AssetBundles" })
                Directory.CreateSymbolicLink(Path.Combine(assets, dir), Path.Combine(dataPath, dir));
            // The update server setting names this server's resourcelist.json.
            File.WriteAllText(Path.Combine(assets, "StreamingAssets", "UpdateServer.txt"), http.prefix + "resourcelist.json");
            Application.dataPath = assets;
            // Keeping the persistent folder inside the temporary root lets Dispose remove both
            // with one recursive delete.
            Application.persistentDataPath = persistent = Path.Combine(assets, "persistent");
            VersionUpdateManager.Instance.Destroy();
        }

        public string Downloaded(string bundle)
        {
            // Where a bundle from this server is stored after download: persistent folder, then
            // GlobalConst.AssetBundlePath, then the bundle name.
            return Path.Combine(persistent, GlobalConst.AssetBundlePath, bundle);
        }

        public void Dispose()
        {
            http.Dispose();
            Application.dataPath = dataPath;
            Application.persistentDataPath = persistentBefore;
            Directory.Delete(assets, true);
        }
    }

    [Fact]
    public void AReturnToTheStartRefusesABundleWithAWrongMd5AndItsRetryStartsTheKeptGameAgain()
    {
        using (StandInUpdateServer server = new StandInUpdateServer())
        {
            GameSystem game = Boot();
            // The correct bytes are kept so they can be served again for the retry.
            byte[] bundle = server.http.files["/res/update.bundle"];
            // Bytes that cannot match the bundle MD5 in the update list.
            server.http.files["/res/update.bundle"] = Encoding.ASCII.GetBytes("tampered bundle");
            UIManager.Instance.ShowUI("UILogin");
            UILogin.Instance.ReturnCheckVersion(null);
            Transform popup = null;
            Assert.True(FramesUntil(() => (popup = UIManager.Instance.m_uiRootBasePanel.transform.Find("PopupMessage")) != null));
            Assert.Equal("A downloaded file is damaged. Tap OK to try again.", popup.Find("Window/Message").GetComponent<UILabel>().text);
            // The refused bundle must not be stored, and both the Lua manager and the login screen
            // are already torn down while the error popup shows.
            Assert.False(File.Exists(server.Downloaded("update.bundle")));
            Assert.Null(LuaScriptMgr.Instance);
            Assert.Null(UILogin.Instance);

            // The correct bytes are restored before OK is clicked, so the retry's download passes
            // the MD5 check.
            server.http.files["/res/update.bundle"] = bundle;
            SystemTests.Click(popup.Find("Window/ButtonOK").gameObject);
            Assert.True(FramesUntil(() => LuaScriptMgr.Instance != null));
            // The retry keeps the same GameSystem instead of booting a new one.
            Assert.Same(game, GameSystem.Instance);
            Assert.Equal(new object[] { 2.0 }, LuaScriptMgr.Instance.DoString("return 1 + 1"));
            Assert.Equal(bundle, File.ReadAllBytes(server.Downloaded("update.bundle")));
            // Switching to the home state is expected to show the announcement sprite.
            GameSystemSateManager.GameState = GameSystemSateManager.GameSystemSate.GAME_STATE_HOME;
            Assert.True(UIManager.Instance.m_uiRootBasePanel.transform.Find("UIAnnouncement/Sprite").gameObject.activeSelf);
        }
    }

    [Fact]
    public void ZipExtractsIntoTheTargetAndAnEntryLeavingItIsRefused()
    {
        string zip = Path.Combine(persistent, "res.zip");
        // The constructor only sets the path; the folder has to exist before the zip file can be
        // created in it.
        Directory.CreateDirectory(persistent);
        using (ZipOutputStream output = new ZipOutputStream(File.Create(zip)))
        {
            // One entry under a subfolder and one DLL. The DLL name is what ZipContainDLL is
            // expected to report.
            foreach (string name in new[] { "lua/main.lua", "Assembly-CSharp.dll" })
            {
                output.PutNextEntry(new ZipEntry(name));
                byte[] data = Encoding.ASCII.GetBytes("content of " + name);
                output.Write(data, 0, data.Length);
            }
        }
        VersionUpdateManager manager = new VersionUpdateManager();
        List<float> progress = new List<float>();
        manager.OnDecompressionPeracent = progress.Add;
        // ExtractZip is private, so it is found and called through reflection.
        MethodInfo extract = typeof(VersionUpdateManager).GetMethod("ExtractZip", BindingFlags.NonPublic | BindingFlags.Instance);
        string target = Path.Combine(persistent, "out");

        Assert.True((bool)extract.Invoke(manager, new object[] { zip, target }));
        Assert.Equal("content of lua/main.lua", File.ReadAllText(Path.Combine(target, "lua", "main.lua")));
        Assert.True(manager.ZipContainDLL);
        // One progress report per entry is expected: 1/2 = 0.5 after the first entry and 2/2 = 1
        // after the second.
        Assert.Equal(new[] { 0.5f, 1f }, progress);

        // The same zip file is overwritten with one empty entry whose name climbs out of the
        // target.
        using (ZipOutputStream output = new ZipOutputStream(File.Create(zip)))
        {
            output.PutNextEntry(new ZipEntry("../escaped.txt"));
        }
        // The target is persistent/out, so the entry would resolve to persistent/escaped.txt.
        // Extraction has to return false and write nothing there.
        Assert.False((bool)extract.Invoke(manager, new object[] { zip, target }));
        Assert.False(File.Exists(Path.Combine(persistent, "escaped.txt")));
    }
}
