// Audio, per-account settings and new roles, filters, cryptography, quality,
// screenshots, movie players, labels and the store-rating prompt.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Object = UnityEngine.Object;
using Xunit;

public class SystemMediaTests : EngineTest
{
    private readonly string persistentBefore = Application.persistentDataPath;
    /// <summary>
    /// Each test instance gets its own scratch folder. Dispose deletes it and restores the previous
    /// path.
    /// </summary>
    private readonly string persistent = Path.Combine(Path.GetTempPath(), "system-tests-" + Guid.NewGuid().ToString("N"));

    public SystemMediaTests()
    {
        Application.persistentDataPath = persistent;
        // Clears the settings held in memory, so nothing carries over from an earlier test.
        CustomPlayerPrefs.Reset();
    }

    public override void Dispose()
    {
        CustomPlayerPrefs.Reset();
        Application.persistentDataPath = persistentBefore;
        Directory.Delete(persistent, true);
        base.Dispose();
    }

    private static AudioManager Audio
    {
        get { return Singleton<AudioManager>.Instance; }
    }

    private static AudioClip Clip(string name)
    {
        // Clip names are looked up under the "Misc/" folder.
        return Audio.GetClip("Misc/" + name);
    }

    [Fact]
    public void SoundsPlayOnTheirChannelAndAnOverlappingSoundStopsTheOthers()
    {
        SystemTests.BootLoaded();
        Assert.True(Audio.m_bInited);
        Audio.PlaySound(Clip("3point_01"), (uint)AudioChannelIndex.UI);
        Audio.PlaySound(Clip("net_01"), (uint)AudioChannelIndex.UI);
        // Each play on the UI channel adds a source of its own, so both sounds play at once.
        Assert.Equal(2, Audio.m_UIChannel.sources.Count);
        Assert.Equal(new[] { "3point_01", "net_01" }, SystemTests.PlayingClips());

        // This play with the extra arguments stops the other sounds. Its source is still added, so
        // the channel holds 3 sources while only net_01 plays.
        Audio.PlaySound(Clip("net_01"), (uint)AudioChannelIndex.UI, true, 1f, 1.5f);
        Assert.Equal(new[] { "net_01" }, SystemTests.PlayingClips());
        Assert.Equal(3, Audio.m_UIChannel.sources.Count);

        MonoSingleton<SceneManager>.Instance.CurrentSceneState = LoadSceneState.Loading;
        Audio.PlaySound(Clip("3point_01"), (uint)AudioChannelIndex.Narrator);
        // While the scene is loading, a narrator sound is not started.
        Assert.False(Audio.m_narratorChannel.GetAudioSource(0).isPlaying);
        MonoSingleton<SceneManager>.Instance.CurrentSceneState = LoadSceneState.NotLoading;
        Audio.StoppAllSound();
        Assert.Empty(SystemTests.PlayingClips());
    }

    [Fact]
    public void FinishedSourcesAreCleanedEveryThreeSecondsExceptOnTheUiChannel()
    {
        SystemTests.BootLoaded();
        Audio.PlaySound(Clip("3point_01"), (uint)AudioChannelIndex.MatchEffect);
        Audio.PlaySound(Clip("3point_01"), (uint)AudioChannelIndex.MatchEffect);
        Audio.PlaySound(Clip("3point_01"), (uint)AudioChannelIndex.UI);
        Assert.Equal(2, Audio.m_matchEffectChannel.sources.Count);
        // 100 frames run past the three-second cleanup. The finished match-effect sources are
        // removed, but the UI channel keeps its source.
        Frames(100);
        Assert.Empty(Audio.m_matchEffectChannel.sources);
        Assert.Single(Audio.m_UIChannel.sources);
    }

    [Fact]
    public void MasterVolumeFadesAtTheConfiguredSpeedAndChannelsScaleTheirSources()
    {
        SystemTests.BootLoaded();
        Audio.volume = 0.5f;
        // The getter still reads 1 right after the set, because the fade starts on later frames.
        Assert.Equal(1f, Audio.volume);
        Frames(3);
        // After 3 frames the listener volume is between the old and new values. After 9 frames it
        // has reached 0.5.
        Assert.InRange(AudioListener.volume, 0.51f, 0.99f);
        Frames(6);
        Assert.Equal(0.5f, AudioListener.volume);
        Assert.Equal(0.5f, Audio.volume);

        Audio.m_BgmChannel.volume = 0.5f;
        // A source's volume is the channel volume times the master volume: 0.5 × 0.5 = 0.25.
        Assert.Equal(0.25f, Audio.m_BgmChannel.GetAudioSource(0).volume);
        Audio.mute = true;
        Audio.PlaySound(Clip("net_01"), (uint)AudioChannelIndex.OutRoleSound);
        Audio.PlaySound(Clip("net_01"), (uint)AudioChannelIndex.OutRoleSound);
        // Mute also applies to sources created after it was set, such as the second out-role
        // source.
        Assert.True(Audio.m_outRoleSoundChannel.GetAudioSource(1).mute);
        Assert.True(Audio.m_BgmChannel.GetAudioSource(0).mute);
    }

    [Fact]
    public void LuaSoundSettingsMuteTheMusicAndTheSoundsApart()
    {
        GameSystem game = SystemTests.BootLoaded();
        // The settings are read from the global Lua table AudioSettings.
        game.mLuaScriptMgr.DoString("AudioSettings = { musicMute = true, soundMute = false }");
        Audio.UpdateByAudioSettings();
        Assert.True(Audio.m_BgmChannel.mute);
        Assert.False(Audio.m_UIChannel.mute);
        // With the sounds unmuted, the model show's mute is off too.
        Assert.False(ModelShowItem.Mute);

        game.mLuaScriptMgr.DoString("AudioSettings = { musicMute = false, soundMute = true }");
        // Init reads the same Lua settings. Muting sounds covers the narrator channel and the
        // model show, but leaves the music on.
        Audio.Init();
        Assert.False(Audio.m_BgmChannel.mute);
        Assert.True(Audio.m_narratorChannel.mute);
        Assert.True(ModelShowItem.Mute);
    }

    [Fact]
    public void BackgroundMusicPlaysItsTracksInTurnWithTheirIntervalsUntilStopped()
    {
        SystemTests.BootLoaded();
        BGMPlayer bgm = new BGMPlayer(BGMPlayer.PlaySequence.eNormal);
        bgm.m_tracks.Add(new BGMPlayer.Track { name = "Misc/3point_01", interval = 0.5f });
        bgm.m_tracks.Add(new BGMPlayer.Track { name = "Misc/net_01", interval = 0.5f });
        Audio.m_bgmPlayer = bgm;
        bgm.Play(BGMPlayer.PlaySequence.eNormal);
        Assert.Equal("3point_01", Audio.m_BgmChannel.GetAudioSource(0).clip.name);

        Frames(40);
        // After 40 frames the first track is done and the 0.5-second interval is running, so
        // nothing plays.
        Assert.Empty(SystemTests.PlayingClips());
        Frames(15);
        Assert.Equal(new[] { "net_01" }, SystemTests.PlayingClips());
        Frames(50);
        // After the second track the player goes back to the first, so it loops until stopped.
        Assert.Equal(new[] { "3point_01" }, SystemTests.PlayingClips());

        bgm.Stop();
        Frames(60);
        Assert.Empty(SystemTests.PlayingClips());

        // The overtime's music and a scene's music, each a clip under UIBgm.
        Audio.PlayerOverTimeBGM();
        Assert.Equal(new[] { "BgmOverTime" }, SystemTests.PlayingClips());
        MonoSingleton<SceneManager>.Instance.PlayerSceneMusic("Loading");
        Assert.Equal(new[] { "Loading" }, SystemTests.PlayingClips());
    }

    [Fact]
    public void AccountSettingsAreKeptOnDiskPerAccount()
    {
        CustomPlayerPrefs.SetInt("42", "volume", 7);
        CustomPlayerPrefs.SetFloat("42", "speed", 1.5f);
        CustomPlayerPrefs.SetString("42", "name", "Ann");
        CustomPlayerPrefs.Save("42");
        // Each account's settings are saved to PlayerPrefs/<account>.bin under the persistent
        // path.
        Assert.True(File.Exists(Path.Combine(persistent, "PlayerPrefs", "42.bin")));

        CustomPlayerPrefs.Reset();
        // After Reset the values are read back from the file.
        Assert.Equal(7, CustomPlayerPrefs.GetInt("42", "volume"));
        Assert.Equal(1.5f, CustomPlayerPrefs.GetFloat("42", "speed"));
        Assert.Equal("Ann", CustomPlayerPrefs.GetString("42", "name"));
        // A float read of a key saved as an int gives the default, 3, so the value types are kept
        // apart.
        Assert.Equal(3f, CustomPlayerPrefs.GetFloat("42", "volume", 3f));
        // An account with no settings gives 0.
        Assert.Equal(0, CustomPlayerPrefs.GetInt("43", "volume"));

        CustomPlayerPrefs.DeletePlayer("42");
        CustomPlayerPrefs.Reset();
        // DeletePlayer removes the saved settings, so after Reset the default is returned.
        Assert.Equal(-1, CustomPlayerPrefs.GetInt("42", "volume", -1));
    }

    [Fact]
    public void SwitchingAccountsSavesTheLastOnesChangesAndNoAccountSavesNothing()
    {
        CustomPlayerPrefs.SetInt("a", "level", 3);
        CustomPlayerPrefs.SetInt("b", "level", 9);
        CustomPlayerPrefs.Save("a");
        // Only the saved account's file has content.
        Assert.Equal(0, new FileInfo(Path.Combine(persistent, "PlayerPrefs", "b.bin")).Length);
        Assert.NotEqual(0, new FileInfo(Path.Combine(persistent, "PlayerPrefs", "a.bin")).Length);
        CustomPlayerPrefs.Reset();
        Assert.Equal(3, CustomPlayerPrefs.GetInt("a", "level"));
        Assert.Equal(9, CustomPlayerPrefs.GetInt("b", "level"));

        CustomPlayerPrefs.SetInt("", "level", 5);
        // An empty or null account keeps nothing, and reads give the default.
        Assert.Equal(5, CustomPlayerPrefs.GetInt(null, "level", 5));
        Assert.Equal("x", CustomPlayerPrefs.GetString("", "level", "x"));
        PlayerPrefs.SetInt("a_level", 1);
        CustomPlayerPrefs.DeleveKey("a", "level");
        // DeleveKey removes the plain PlayerPrefs key built as "<account>_<key>", but the
        // account's own value 3 is kept.
        Assert.False(PlayerPrefs.HasKey("a_level"));
        Assert.Equal(3, CustomPlayerPrefs.GetInt("a", "level"));
    }

    [Fact]
    public void AnUnreadableSettingsFileGivesAnEmptyAccount()
    {
        Directory.CreateDirectory(Path.Combine(persistent, "PlayerPrefs"));
        File.WriteAllText(Path.Combine(persistent, "PlayerPrefs", "bad.bin"), "not a settings file");
        // A file that cannot be read counts as an empty account, and the default is returned
        // without an error.
        Assert.Equal(4, CustomPlayerPrefs.GetInt("bad", "volume", 4));
        CustomPlayerPrefs.SetInt("bad", "volume", 2);
        CustomPlayerPrefs.Reset();
        // A value set afterwards replaces the bad file and is read back after Reset.
        Assert.Equal(2, CustomPlayerPrefs.GetInt("bad", "volume", 4));
    }

    private static NewRoleManager FreshNewRoles(string account)
    {
        Singleton<MainPlayer>.Instance.AccountID = account;
        // Destroying the singleton makes the next instance load the data for the account just set.
        Singleton<NewRoleManager>.Instance.Destroy();
        return Singleton<NewRoleManager>.Instance;
    }

    [Fact]
    public void NewRolesAreRememberedPerAccountUntilRemoved()
    {
        PlayerPrefs.DeleteKey("acc1_NEW_ROLE_DATA_KEY");
        NewRoleManager roles = FreshNewRoles("acc1");
        roles.AddNewRoleData(5);
        roles.AddNewRoleData(5);
        roles.AddNewRoleData(7);
        // The ids are stored once each as a list ending in a comma, under
        // "<account>_NEW_ROLE_DATA_KEY". The repeated 5 appears only once.
        Assert.Equal("5,7,", PlayerPrefs.GetString("acc1_NEW_ROLE_DATA_KEY"));

        // Another account does not see acc1's roles.
        Assert.False(FreshNewRoles("acc2").CheckRoleData(5));
        roles = FreshNewRoles("acc1");
        Assert.True(roles.CheckRoleData(7));
        Assert.True(roles.RemoveRoleData(5));
        Assert.False(roles.RemoveRoleData(9));
        Assert.True(roles.RemoveRoleData(7));
        // Removing the last id deletes the key itself.
        Assert.False(PlayerPrefs.HasKey("acc1_NEW_ROLE_DATA_KEY"));
    }

    [Fact]
    public void TheStrategyHintShowsFromTheThirdRankedLossInARowBelowTheLevelLimit()
    {
        GameSystem game = SystemTests.BootLoaded();
        NewRoleManager roles = FreshNewRoles("acc3");
        MainPlayer player = Singleton<MainPlayer>.Instance;
        player.Level = 5;
        // With no current match the hint is off.
        Assert.False(roles.CheckShowStrategyEffect(false));
        game.mClient.mCurMatch = new GameMatch(new GameMatch.Config(new telnorix.proto.msg.core.MatchDetailData { league_type = telnorix.proto.msg.core.LeagueType.LeagueRank }));
        Assert.False(roles.CheckShowStrategyEffect(false));
        Assert.False(roles.CheckShowStrategyEffect(false));
        game.mClient.mCurMatch.leagueType = telnorix.proto.msg.core.LeagueType.LT_ROOM;
        // Two calls in rank matches and one in a room match do not show the hint.
        Assert.False(roles.CheckShowStrategyEffect(false));
        game.mClient.mCurMatch.leagueType = telnorix.proto.msg.core.LeagueType.LeagueTower;
        // The next call, in a tower match, shows the hint, and so does the one after it.
        Assert.True(roles.CheckShowStrategyEffect(false));
        Assert.True(roles.CheckShowStrategyEffect(false));
        // Passing true turns the hint off and restarts the count, so the next false call is off
        // again.
        Assert.False(roles.CheckShowStrategyEffect(true));
        Assert.False(roles.CheckShowStrategyEffect(false));

        player.Level = 10;
        roles.CheckShowStrategyEffect(false);
        // At level 10 the hint stays off.
        Assert.False(roles.CheckShowStrategyEffect(false));
        // The player singleton is shared, so the level is put back to 0.
        player.Level = 0;
    }

    [Fact]
    public void DirtyWordsAreFoundAndStarredOutAsWrittenEvenWithRegexCharacters()
    {
        DirtyWordFilter filter = new DirtyWordFilter();
        // "a.b" is matched as written, so the dot matches only a dot and "axb" is not a hit.
        filter.load(new List<string> { "bad", "a.b" });
        Assert.True(filter.ContainDirtyWord("so bad"));
        Assert.True(filter.ContainDirtyWordEx("a.b!"));
        Assert.False(filter.ContainDirtyWord("axb"));
        // Each word is replaced by one star per character: "bad" and "a.b" both become "***".
        Assert.Equal("so *** and ***", filter.DirtyWordErases("so bad and a.b"));
        Assert.Equal("no ***", filter.DirtyWordErasesEx("no bad"));
    }

    [Fact]
    public void DesEncryptedFilesDecryptBackFromFileOrBytes()
    {
        string plain = Path.Combine(persistent, "plain.txt");
        string secret = Path.Combine(persistent, "secret.bin");
        string back = Path.Combine(persistent, "back.txt");
        File.WriteAllText(plain, "bundle bytes 0123456789");
        CryptographyHelper.DES.DESEncrypt(plain, secret);
        byte[] encrypted = File.ReadAllBytes(secret);
        Assert.NotEqual(File.ReadAllBytes(plain), encrypted);

        Assert.Equal(File.ReadAllBytes(plain), CryptographyHelper.DES.DESDecrypt(encrypted));
        Assert.Equal(File.ReadAllBytes(plain), CryptographyHelper.DES.DESDecrypt(secret));
        CryptographyHelper.DES.DESDecrypt(secret, back);
        Assert.Equal("bundle bytes 0123456789", File.ReadAllText(back));
        // Input that cannot be decrypted gives null.
        Assert.Null(CryptographyHelper.DES.DESDecrypt(new byte[] { 1, 2, 3 }));
    }

    private static int QualityFor(RuntimePlatform platform, string gpu, int memory, int gpuMemory = 0)
    {
        int memoryBefore = SystemInfo.systemMemorySize;
        string level = null;
        // The result is read from the "[COMMON] QualityLevel=" line that FPS logs.
        Application.LogCallback log = (message, stack, type) => { if (message.StartsWith("[COMMON] QualityLevel=")) level = message; };
        Application.logMessageReceived += log;
        try
        {
            Application.runningPlatform = platform;
            SystemInfo.graphicsDeviceName = gpu;
            SystemInfo.systemMemorySize = memory;
            SystemInfo.graphicsMemorySize = gpuMemory;
            QualityManager.FPS();
            // LOW maps to 0, HIGH to 1, and any other or missing line to -1.
            return level == "[COMMON] QualityLevel=LOW" ? 0 : level == "[COMMON] QualityLevel=HIGH" ? 1 : -1;
        }
        finally
        {
            Application.logMessageReceived -= log;
            // Puts the platform, graphics name and graphics memory back to LinuxPlayer, "None" and
            // 0, and the memory size back to its saved value.
            Application.runningPlatform = RuntimePlatform.LinuxPlayer;
            SystemInfo.graphicsDeviceName = "None";
            SystemInfo.systemMemorySize = memoryBefore;
            SystemInfo.graphicsMemorySize = 0;
        }
    }

    [Fact]
    public void QualityIsLowForWeakAndroidGraphicsOrLittleMemory()
    {
        // Each case gives a platform, a graphics device name, system memory and optionally
        // graphics memory, all in MB. Devices with the same family name can land on different
        // levels by model number or memory.
        Assert.Equal(0, QualityFor(RuntimePlatform.Android, "Adreno (TM) 306", 2048));
        Assert.Equal(1, QualityFor(RuntimePlatform.Android, "Adreno (TM) 330", 2048));
        Assert.Equal(1, QualityFor(RuntimePlatform.Android, "PowerVR SGX 544", 2048));
        Assert.Equal(0, QualityFor(RuntimePlatform.Android, "PowerVR SGX 540", 2048));
        Assert.Equal(1, QualityFor(RuntimePlatform.Android, "Mali-400 MP", 1200));
        Assert.Equal(0, QualityFor(RuntimePlatform.Android, "Mali-T628 MP6", 900));
        Assert.Equal(0, QualityFor(RuntimePlatform.Android, "Vivante GC1000", 2048, 64));
        Assert.Equal(1, QualityFor(RuntimePlatform.Android, "Vivante", 2048, 512));
        Assert.Equal(0, QualityFor(RuntimePlatform.IPhonePlayer, "Apple A9", 256));
        Assert.Equal(1, QualityFor(RuntimePlatform.LinuxPlayer, "Adreno (TM) 306", 100000));
        // FPS also sets the target frame rate to 30.
        Assert.Equal(30, Application.targetFrameRate);
    }

    [Fact]
    public void ScreenshotOfTheUiCameraIsSavedAsAPngAndTheFolderCanBeCleared()
    {
        SystemTests.BootLoaded();
        while (DateTime.Now.Millisecond > 500) System.Threading.Thread.Sleep(20);
        string saved = "none";
        ScreenShotUtil.Screenshot(path => saved = path);
        // The capture is not ready at once; the callback runs only after a frame.
        Assert.Equal("none", saved);
        Frames(1);
        Assert.Equal(Path.Combine(persistent, "Picture"), Path.GetDirectoryName(saved));
        byte[] png = File.ReadAllBytes(saved);
        // The file begins with the PNG signature. The IHDR chunk then holds the width at bytes 16
        // to 19 and the height at bytes 20 to 23, big-endian.
        Assert.Equal(new byte[] { 137, 80, 78, 71 }, png[..4]);
        Assert.Equal(1280, png[16] << 24 | png[17] << 16 | png[18] << 8 | png[19]);
        Assert.Equal(720, png[20] << 24 | png[21] << 16 | png[22] << 8 | png[23]);

        // An area of the UI root's view, centred, as the SDK's share takes it.
        png = File.ReadAllBytes(SDKStaticManager.ScreenShotArea(UIManager.Instance.m_uiCamera.GetComponent<Camera>(), 10, 0, 200, 100));
        // Only the low two bytes of each size are read, which is enough for 200 by 100.
        Assert.Equal((200, 100), (png[18] << 8 | png[19], png[22] << 8 | png[23]));

        ScreenShotUtil.ClearPictureCachePath();
        // Clearing removes every file from the Picture folder.
        Assert.Empty(Directory.GetFiles(Path.Combine(persistent, "Picture")));
    }

    /// <summary>An MP4 file of only a movie header: its length is duration / timescale.</summary>
    private static byte[] Movie(uint timescale, uint duration)
    {
        // The buffer is an 8-byte moov box header followed by a 100-byte mvhd box, 116 bytes in
        // all.
        byte[] movie = new byte[8 + 8 + 100];
        void BigEndian(int at, uint value) { for (int i = 0; i < 4; i++) movie[at + i] = (byte)(value >> (24 - 8 * i)); }
        // The moov size, 108, covers its own header and the mvhd box inside it.
        BigEndian(0, 8 + 100);
        "moov"u8.ToArray().CopyTo(movie, 4);
        BigEndian(8, 100);
        "mvhd"u8.ToArray().CopyTo(movie, 12);
        // All bytes start at zero, so the mvhd version is 0. In that version the timescale sits at
        // offset 28 and the duration at offset 32, each four bytes, after the creation and
        // modification times.
        BigEndian(28, timescale);
        BigEndian(32, duration);
        return movie;
    }

    [Fact]
    public void MoviePlayerShowsItsPlayButtonWhenReadyAndPlaysOnATap()
    {
        SystemTests.BootLoaded();
        // 2000 / 1000 gives a 2-second movie.
        File.WriteAllBytes(Path.Combine(persistent, "intro.mp4"), Movie(1000, 2000));
        GameObject view = CommonFunction.InstantiateObject("Prefab/GUI/MediaPlayer", null);
        GameObject play = view.transform.Find("PlayBtn").gameObject;
        MediaPlayerCtrl ctrl = view.GetComponent<MediaPlayerCtrl>();
        int ended = 0;
        view.GetComponent<MediaPlayer>().Load("intro.mp4");
        Frames(1);
        // After one frame the file is loaded and the play button shows.
        Assert.True(play.activeSelf);
        VideoEnd(ctrl, () => ended++);

        SystemTests.Click(play);
        // A tap hides the button and turns on autoplay.
        Assert.False(play.activeSelf);
        Assert.True(ctrl.m_bAutoPlay);
        Frames(65);
        // The 2-second movie ends within 65 frames, and the button stays hidden.
        Assert.Equal(1, ended);
        Assert.False(play.activeSelf);
        Frames(60);
        // A second end follows 60 frames later.
        Assert.Equal(2, ended);
    }

    private static void VideoEnd(MediaPlayerCtrl ctrl, Action more)
    {
        // The existing handler is kept and called first, so the player's own end handling still
        // runs.
        MediaPlayerCtrl.VideoEnd own = ctrl.OnEnd;
        ctrl.OnEnd = () => { own(); more(); };
    }

    [Fact]
    public void AMoviePlayerWithAFileNameSetLoadsItAtStart()
    {
        SystemTests.BootLoaded();
        // 300 / 600 gives a half-second movie. The file name is set on the prefab before it is
        // made, so the player loads it at start.
        File.WriteAllBytes(Path.Combine(persistent, "loop.mp4"), Movie(600, 300));
        GameObject prefab = Resources.Load<GameObject>("Prefab/GUI/MediaPlayer");
        prefab.GetComponent<MediaPlayerCtrl>().m_strFileName = "loop.mp4";
        GameObject view = CommonFunction.InstantiateObject(prefab, null);
        Frames(2);
        Assert.True(view.transform.Find("PlayBtn").gameObject.activeSelf);
    }

    [Fact]
    public void TheStartMovieOffThePhonesEndsAtOnceWhenPlayed()
    {
        SystemTests.BootLoaded();
        GameObject view = CommonFunction.InstantiateObject("Prefab/GUI/CGPlayer", null);
        CGPlayer cg = view.GetComponent<CGPlayer>();
        bool over = false;
        cg.onCGOver = () => over = true;
        Frames(1);
        Assert.True(cg.PlayCGEnabled);
        cg.PlayCG();
        // Off the phones, PlayCG calls onCGOver at once.
        Assert.True(over);
        Frames(1);
        Assert.Null(view.transform.Find("CGPlayer"));
        // The start-movie flag is left at 0.
        Assert.Equal(0, PlayerPrefs.GetInt("PLAY_START_CG"));
    }

    [Fact]
    public void LabelsShowTheirConstStringAndLanguageSelectionSetsTheLanguage()
    {
        SystemTests.BootLoaded();
        GameObject label = new GameObject("Label", typeof(UILabel));
        label.GetComponent<UILabel>().text = "STR_OK";
        label.AddComponent<LabelReplace>();
        // Adding LabelReplace swaps the label's key, "STR_OK", for its string.
        Assert.Equal("OK", label.GetComponent<UILabel>().text);

        GameObject list = new GameObject("Languages", typeof(UIPopupList));
        list.GetComponent<UIPopupList>().items.AddRange(new[] { "English", "Chinese" });
        list.AddComponent<LanguageSelection>();
        Frames(1);
        // The list's items are kept as given.
        Assert.Equal(new[] { "English", "Chinese" }, list.GetComponent<UIPopupList>().items);
        list.GetComponent<UIPopupList>().value = "Chinese";
        // Choosing an item sets the language.
        Assert.Equal("Chinese", Localization.language);
        list.GetComponent<UIPopupList>().value = "English";
        Assert.Equal("English", Localization.language);
    }

    [Fact]
    public void TheStoreRatingPromptOpensOnceWhenItsConditionIsMet()
    {
        SystemTests.BootLoaded();
        AppCmtGuideManager guide = Singleton<AppCmtGuideManager>.Instance;
        guide.TryTrigger(1, 4);
        Assert.Null(GameObject.Find("UIAppStoreCmt(Clone)"));
        // The first call with these arguments opens nothing, and the second opens the prompt.
        guide.TryTrigger(1, 5);
        GameObject prompt = GameObject.Find("UIAppStoreCmt(Clone)");
        Assert.Equal(300, prompt.GetComponent<UIPanel>().depth);
        Assert.Equal(-500f, prompt.transform.localPosition.z);
        Assert.Equal("Rate us!", prompt.GetComponent<LuaComponent>().table["content"]);
        // A later trigger does not open a second prompt, so only one LuaComponent exists.
        guide.TryTrigger(1, 3);
        Assert.Single(Object.FindObjectsOfType(typeof(LuaComponent)));
    }

    [Fact]
    public void AStoreRatingPromptOncePassedStaysClosedAfterARestart()
    {
        SystemTests.BootLoaded();
        // The passed state is saved before the restart. After the reboot the same trigger that
        // opened the prompt above does nothing.
        Singleton<AppCmtGuideManager>.Instance.SavePassedState();
        Singleton<AppCmtGuideManager>.Instance.Destroy();
        ResetProgram();
        SystemTests.BootLoaded();
        Singleton<AppCmtGuideManager>.Instance.TryTrigger(1, 5);
        Assert.Null(GameObject.Find("UIAppStoreCmt(Clone)"));
    }

    [Fact]
    public void ModelViewMovesItsModelsAwayAndFramesThemWithOneSharedOrthographicCamera()
    {
        SystemTests.BootLoaded();
        GameObject view = CommonFunction.InstantiateObject("Prefab/GUI/ModelsShow", null);
        Frames(1);
        Camera camera = GameObject.Find("RenderCamera").GetComponent<Camera>();
        // The model is moved 500 units along x, away from the rest of the scene.
        Assert.Equal(new Vector3(500f, 0f, -5f), view.transform.Find("Model/Body").position);
        Assert.True(camera.orthographic);
        // The camera draws only the GUI layer and renders into the UI texture.
        Assert.Equal(1 << LayerMask.NameToLayer("GUI"), camera.cullingMask);
        Assert.Equal(500f, camera.transform.position.x);
        Assert.Equal(-10.15f, camera.transform.position.z, 3);
        Assert.Equal(1280, view.GetComponent<UITexture>().width);
        Assert.NotNull(camera.targetTexture);
        Assert.Same(camera.targetTexture, view.GetComponent<UITexture>().mainTexture);

        view.SetActive(false);
        // The shared camera is switched on and off together with the view.
        Assert.False(camera.gameObject.activeSelf);
        view.SetActive(true);
        Assert.True(camera.gameObject.activeSelf);
    }

    [Fact]
    public void ViewportCameraDrawsTheScreenAreaBetweenItsMarkers()
    {
        GameObject source = new GameObject("Main", typeof(Camera));
        Camera main = source.GetComponent<Camera>();
        main.orthographic = true;
        main.orthographicSize = 360f;
        source.tag = "MainCamera";
        GameObject topLeft = new GameObject("TL");
        topLeft.transform.position = new Vector3(-320f, 180f, 0f);
        GameObject bottomRight = new GameObject("BR");
        bottomRight.transform.position = new Vector3(320f, -180f, 0f);
        GameObject mini = new GameObject("Mini", typeof(Camera));
        UIViewport viewport = mini.AddComponent<UIViewport>();
        viewport.topLeft = topLeft.transform;
        viewport.bottomRight = bottomRight.transform;
        viewport.fullSize = 10f;
        Frames(1);
        // The main camera shows 720 units high, and 1280 wide on a 1280 by 720 screen. The markers
        // span x from -320 to 320 and y from -180 to 180, which gives a rect of (−320+640)/1280 =
        // 0.25 and 640/1280 = 0.5 on x, and the same fractions on y.
        Assert.Equal(new Rect(0.25f, 0.25f, 0.5f, 0.5f), mini.GetComponent<Camera>().rect);
        // The size is fullSize times the rect's height fraction: 10 × 0.5 = 5.
        Assert.Equal(5f, mini.GetComponent<Camera>().orthographicSize);
    }

    private class SignalCounter : MonoBehaviour
    {
        /// <summary>
        /// Counts OnSignal calls, so a test can see how many signals arrived.
        /// </summary>
        public int signals;

        void OnSignal()
        {
            signals++;
        }
    }

    [Fact]
    public void SignalsReachTheirReceiversAfterTheDelayAndOnlyOnceWhenAskedTo()
    {
        GameObject receiver = new GameObject("Receiver", typeof(SignalCounter));
        MonoBehaviour sender = new GameObject("Sender", typeof(SignalCounter)).GetComponent<SignalCounter>();
        SignalSender signal = new SignalSender { onlyOnce = true, receivers = new[] { new ReceiverItem { receiver = receiver, delay = 0.5f } } };
        signal.SendSignals(sender);
        // Because onlyOnce is set, the second send delivers nothing more.
        signal.SendSignals(sender);
        Frames(10);
        // Ten frames fall short of the half-second delay, and twenty run past it.
        Assert.Equal(0, receiver.GetComponent<SignalCounter>().signals);
        Frames(10);
        Assert.Equal(1, receiver.GetComponent<SignalCounter>().signals);

        GameObject bar = new GameObject("Bar", typeof(UIWidget));
        bar.AddComponent<LoadBarAdaptive>();
        // Adding LoadBarAdaptive sets the widget's width, here to 1309.
        Assert.Equal(1309, bar.GetComponent<UIWidget>().width);
    }
}
