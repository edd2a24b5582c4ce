// UI panels opened through UIManager, pools, scene loading and scene ads.
using System.Collections.Generic;
using System.IO;
using telnorix.proto.msg;
using UnityEngine;
using Xunit;
using UnitySceneManager = UnityEngine.SceneManagement.SceneManager;

public class SystemTests : EngineTest
{
    /// <summary>Boots the program and runs frames until every config group is parsed.</summary>
    internal static GameSystem BootLoaded()
    {
        // Boot() comes from the EngineTest base. The loop polls pendingFileCount once per frame
        // and stops when it reaches zero or after 200 frames. A config group that never finishes
        // therefore ends the loop instead of hanging the test, but the caller then gets a game
        // whose config loading may still be pending.
        GameSystem game = Boot();
        for (int i = 0; i < 200 && game.mConfigManager.pendingFileCount > 0; i++) Frames(1);
        return game;
    }

    /// <summary>
    /// Sends NGUI's OnClick event straight to the given object with no event data, so a test can
    /// tap an object without a camera or screen position.
    /// </summary>
    internal static void Click(GameObject go)
    {
        UICamera.Notify(go, "OnClick", null);
    }

    private static string TipText()
    {
        // Reads the Info label of the first TextPopTips in the scene. This throws when no tip is
        // open, so it must be called only while one is showing.
        return Object.FindObjectOfType<TextPopTips>().transform.Find("Info").GetComponent<UILabel>().text;
    }

    [Fact]
    public void LoadingScreenFillsAsConfigsParseHandsThePushNoticesToThePhoneAndThenShowsWaitingInvites()
    {
        GameSystem game = BootLoaded();
        // The invite is queued before the loading screen opens so the test can check that it is
        // held back while loading runs and shown only after loading ends.
        game.mNetworkManager.m_platMsgHandler.m_invitePool.Enqueue("Play with me?");
        // Resetting the Hall group and queueing it again gives the loading screen parsing work
        // still to do. Its label therefore starts at 0% instead of jumping straight to the end.
        game.mConfigManager.ResetState(Loader.EnumConfigGroup.Hall);
        game.mConfigManager.QueueParseGroupAsync(Loader.EnumConfigGroup.Hall);
        GameObject screen = UIManager.Instance.CreateUI("UILoading");
        UILoading loading = screen.GetComponent<UILoading>();
        bool ended = false;
        // The end callback is registered before any frame runs, so it cannot miss the end of a
        // short load.
        loading.RegisterOnLoadEnded(() => ended = true);
        UILabel percent = screen.transform.Find("Point/Num").GetComponent<UILabel>();
        Assert.Equal("0%", percent.text);

        // One frame in, the scene manager already reports Loading, so the config loading screen
        // counts as a scene load while it runs.
        Frames(1);
        Assert.Equal(LoadSceneState.Loading, MonoSingleton<SceneManager>.Instance.CurrentSceneState);
        // Capped at 100 frames so a screen that never ends fails the assertion below instead of
        // looping forever.
        for (int i = 0; i < 100 && !ended; i++) Frames(1);
        Assert.True(ended);
        Assert.Equal("100%", percent.text);
        Assert.False(loading.enabled);
        Assert.Equal(LoadSceneState.NotLoading, MonoSingleton<SceneManager>.Instance.CurrentSceneState);
        // Ending the load schedules local push notices through the JPush binding. Entry 1 is
        // expected to carry the stamina text and to fall at hour 8.
        Assert.Equal("Your stamina is full", JPush.JPushBinding.localNotifications[1].Value);
        Assert.Equal(8, JPush.JPushBinding.localNotifications[1].Key.Hour);

        // No popup exists on the frame loading ends. Eleven more frames pass before the invite is
        // shown, and showing it empties the invite pool.
        Assert.Null(GameObject.Find("PopupMessage"));
        Frames(11);
        Assert.Equal("Play with me?", GameObject.Find("PopupMessage").transform.Find("Window/Message").GetComponent<UILabel>().text);
        Assert.False(game.mNetworkManager.m_platMsgHandler.InvitePoolNotEmpty());

        // Opened when no table is left to load (after a login), the screen still fills and ends.
        UILoading again = UIManager.Instance.CreateUI("UILoading").GetComponent<UILoading>();
        // With nothing left to parse, four frames are enough for the new screen to disable itself.
        Frames(4);
        Assert.False(again.enabled);
    }

    [Fact]
    public void WaitOverlayShowsItsSpinnerAfterTheConfiguredDelayAndTimesOutWithATip()
    {
        BootLoaded();
        UIWait wait = UIManager.Instance.m_uiWait;
        // The wait overlay starts inactive after boot.
        Assert.False(wait.gameObject.activeSelf);

        // Right after ShowWait, m_bWaiting is already true but the Loading_Number spinner child is
        // still hidden. The spinner shows only after 16 frames have passed.
        wait.ShowWait(false, -1f, 2f);
        GameObject spinner = wait.transform.Find("Loading_Number").gameObject;
        Assert.True(wait.m_bWaiting);
        Assert.False(spinner.activeSelf);
        Frames(16);
        Assert.True(spinner.activeSelf);
        // Once the spinner is up, the Mask sprite's alpha is 180 out of 255, compared to three
        // decimal places.
        Assert.Equal(180f / 255f, wait.transform.Find("Mask").GetComponent<UISprite>().color.a, 3);

        // Fifty more frames pass the last argument's timeout. The flag clears, the overlay object
        // deactivates, and a tip opens whose label holds the raw WT_RSP_TIMEOUT key.
        Frames(50);
        Assert.False(wait.m_bWaiting);
        Assert.False(wait.gameObject.activeSelf);
        Assert.Equal("WT_RSP_TIMEOUT", TipText());
    }

    [Fact]
    public void AWaitTimingOutInAMatchShowsTheReconnectScreenWhichBlocksFurtherWaits()
    {
        GameSystem game = BootLoaded();
        // A platform connection and the InGame state are set by hand, so the timeout below is
        // handled as one happening in a match.
        game.mNetworkManager.m_platConn = new NetworkConn(game.mNetworkManager.m_platMsgHandler, "ps", NetworkConnType.ePlatformServer, false);
        game.mNetworkManager.CurrentGameState = GameState.InGame;
        // The login's session, with which the platform is reconnected.
        Singleton<PlatNetwork>.Instance.SaveCDKeyRespResult(new telnorix.proto.msg.VerifyCDKeyResp { session = "s1" });
        UIWait wait = UIManager.Instance.m_uiWait;

        // A one-second timeout, run out within 40 frames, starts the reconnect screen
        // (m_uiNetLoading playing). The platform connection object is still set afterwards.
        wait.ShowWait(false, -1f, 1f);
        Frames(40);
        Assert.True(UIManager.Instance.m_uiNetLoading.play);
        Assert.NotNull(game.mNetworkManager.m_platConn);

        // While the reconnect screen plays, a further ShowWait with default arguments leaves
        // m_bWaiting false.
        wait.ShowWait();
        Assert.False(wait.m_bWaiting);
    }

    [Fact]
    public void AUiOnlyWaitWithoutTimeoutLastsUntilStopped()
    {
        BootLoaded();
        UIWait wait = UIManager.Instance.m_uiWait;
        // A negative last argument gives a wait with no timeout. The wait survives 600 frames and
        // ends only through StopWait, which also deactivates the overlay object.
        wait.ShowWait(true, 0f, -1f);
        Frames(600);
        Assert.True(wait.m_bWaiting);
        wait.StopWait();
        Assert.False(wait.gameObject.activeSelf);
    }

    [Fact]
    public void TipClosesAfterItsWaitInUnscaledTimeEvenWhileTheGameIsPaused()
    {
        BootLoaded();
        // ShowTip opens a TextPopTips whose panel depth is 100000, which puts it in front of
        // ordinary panels.
        CommonFunction.ShowTip("Saved");
        Assert.Equal("Saved", TipText());
        Assert.Equal(100000, Object.FindObjectOfType<TextPopTips>().GetComponent<UIPanel>().depth);
        // A timeScale of zero stops scaled time. The tip still exists after 55 frames and is gone
        // after 65, so its wait counts unscaled time.
        Time.timeScale = 0f;
        Frames(55);
        Assert.NotNull(Object.FindObjectOfType<TextPopTips>());
        Frames(10);
        Assert.Null(Object.FindObjectOfType<TextPopTips>());
    }

    [Fact]
    public void UnlockPopupShowsItsTextInFrontAndATapClosesIt()
    {
        BootLoaded();
        // Another panel is opened and set to depth 50 so the test can check that the unlock popup
        // is placed in front of it.
        GameObject other = UIManager.Instance.CreateUI("UIAppStoreCmt");
        other.GetComponent<UIPanel>().depth = 50;

        UnlockRadiance.Show("New skill unlocked");
        UnlockRadiance popup = Object.FindObjectOfType<UnlockRadiance>();
        Assert.Equal("New skill unlocked", popup.transform.Find("Window/Box/Label").GetComponent<UILabel>().text);
        // The popup is parented under the UI root's base panel, not under the other panel.
        Assert.Same(UIManager.Instance.m_uiRootBasePanel.transform, popup.transform.parent);
        Assert.True(popup.GetComponent<UIPanel>().depth > other.GetComponent<UIPanel>().depth);

        // A click on the popup's own object closes it. Its removal is checked one frame later.
        Click(popup.gameObject);
        Frames(1);
        Assert.Null(Object.FindObjectOfType<UnlockRadiance>());
    }

    /// <summary>The UI root's banner, with the announcement queue emptied.</summary>
    private static UIAnnoucement AnnouncementBanner()
    {
        // Dequeue is called until it returns null, so no announcement left over from an earlier
        // test feeds the banner. The banner is the UIAnnouncement child of the base panel.
        while (Singleton<AnnouncementManager>.Instance.Dequeue() != null) { }
        return UIManager.Instance.m_uiRootBasePanel.transform.Find("UIAnnouncement").GetComponent<UIAnnoucement>();
    }

    [Fact]
    public void AnnouncementsScrollAcrossTheBannerInTheLobbyAndThenGoToTheWorldChat()
    {
        GameSystem game = BootLoaded();
        UIAnnoucement banner = AnnouncementBanner();
        // Setting the home state and running one frame makes the banner show its Sprite child.
        GameSystemSateManager.GameState = GameSystemSateManager.GameSystemSate.GAME_STATE_HOME;
        Frames(1);
        Assert.True(banner.transform.Find("Sprite").gameObject.activeSelf);
        MainPlayer player = Singleton<MainPlayer>.Instance;
        int chats = player.WorldChatList.Count;
        int told = 0;
        // Counts how often the player is told about a new world chat line.
        player.onNewChatMessage = () => told++;

        AnnouncementManager announcements = Singleton<AnnouncementManager>.Instance;
        // This throwaway connection, with its own fresh MsgHandler, is used only to serialize the
        // notice into a packet. The platform handler then decodes it as if it came off the
        // network.
        NetworkConn wire = new NetworkConn(new MsgHandler(), "wire", NetworkConnType.ePlatformServer, false);
        // The packed notice goes through HandleMsg. Its leading # and {2} placeholder are expected
        // to come out on the banner as 'Someone won Diamond!'.
        game.mNetworkManager.m_platMsgHandler.HandleMsg(wire.SerializeToPack(0, new NoticeToClient { content = "#Someone won {2}!" }, MsgID.NoticeToClientID));
        // The second notice is handed to AnnouncementHandler directly and waits behind the first.
        // The count is 2 because the message on screen is still counted until it finishes.
        announcements.AnnouncementHandler(new NoticeToClient { content = "Second" });
        Transform message = banner.transform.Find("Sprite/Message");
        Assert.Equal("Someone won Diamond!", message.GetComponent<UILabel>().text);
        Assert.Equal(2, announcements.GetCount());
        Assert.True(banner.isRunning);
        // The message tweens from x 550 to x -550, crossing the banner from right to left.
        Assert.Equal(550f, message.GetComponent<TweenPosition>().from.x);
        Assert.Equal(-550f, message.GetComponent<TweenPosition>().to.x);

        // After 152 frames the first message is done. The second shows, the count drops to 1, and
        // the first is added to the world chat list with type 2, with exactly one notice to the
        // player.
        Frames(152);
        Assert.Equal("Second", message.GetComponent<UILabel>().text);
        Assert.Equal(1, announcements.GetCount());
        Assert.Equal("Someone won Diamond!", player.WorldChatList[chats].info.content);
        Assert.Equal(2u, player.WorldChatList[chats].type);
        Assert.Equal(1, told);
        // Cleared because MainPlayer is a singleton shared with later tests.
        player.onNewChatMessage = null;
    }

    [Fact]
    public void EachPlaceholderOfAnAnnouncementIsNamedApart()
    {
        BootLoaded();
        NoticeToClient notice = new NoticeToClient { content = "Someone won {1} and {2}!" };
        // AnnouncementHandler rewrites the notice's content in place. Each placeholder is replaced
        // by its own name: here {1} gives Gold and {2} gives Diamond.
        Singleton<AnnouncementManager>.Instance.AnnouncementHandler(notice);
        Assert.Equal("Someone won Gold and Diamond!", notice.content);
    }

    [Fact]
    public void OutsideTheLobbyTheBannerHidesAndAnnouncementsAreDropped()
    {
        BootLoaded();
        UIAnnoucement banner = AnnouncementBanner();
        // In the matching state the banner's Sprite is hidden and the notice is not queued at all,
        // so it cannot appear later either.
        GameSystemSateManager.GameState = GameSystemSateManager.GameSystemSate.GAME_STATE_MATCHING;
        Singleton<AnnouncementManager>.Instance.AnnouncementHandler(new NoticeToClient { content = "Hello" });
        Assert.False(banner.transform.Find("Sprite").gameObject.activeSelf);
        Assert.Equal(0, Singleton<AnnouncementManager>.Instance.GetCount());
        Assert.False(banner.isRunning);
    }

    [Fact]
    public void TheAnnouncementQueueHoldsFiftyAndPeeksWithoutTaking()
    {
        AnnouncementManager queue = Singleton<AnnouncementManager>.Instance;
        // Drained first because the singleton outlives each test.
        while (queue.Dequeue() != null) { }
        // Sixty are offered but the queue holds only 50. Since Peek still returns n0, the oldest
        // entries are kept and the later ones are refused.
        for (int i = 0; i < 60; i++) queue.Enqueue("n" + i);
        Assert.Equal(50, queue.GetCount());
        Assert.Equal("n0", queue.Peek());
        Assert.Equal("n0", queue.Dequeue());
        Assert.Equal(49, queue.GetCount());
        while (queue.Dequeue() != null) { }
        // On an empty queue, Peek returns null just as Dequeue does, instead of throwing.
        Assert.Null(queue.Peek());
    }

    [Fact]
    public void CloseButtonDestroysThePopupAndThenTellsTheCaller()
    {
        BootLoaded();
        GameObject popup = new GameObject("Popup");
        GameObject body = new GameObject("Body");
        body.transform.SetParent(popup.transform);
        GameObject close = new GameObject("ButtonClose");
        close.transform.SetParent(body.transform);
        // UICloseOnClick sits on Body and is expected to hook the ButtonClose child itself. The
        // frame run before the click lets its start-up code do that.
        UICloseOnClick closer = body.AddComponent<UICloseOnClick>();
        bool closed = false;
        // The callback records whether the popup root is already destroyed when it runs. This
        // checks the order: the whole popup, Body's parent included, goes first, and the caller is
        // told second.
        closer.closeCallBack = () => closed = popup == null;
        Frames(1);

        Click(close);
        Assert.True(closed);
        Assert.True(popup == null);
    }

    [Fact]
    public void DownloadProgressShowsWholePercentsAndGoesWhenTheDownloadFinishes()
    {
        GameObject view = CommonFunction.InstantiateObject("Prefab/GUI/UIDownloadProgress", null);
        UIDownloadProgress progress = view.GetComponent<UIDownloadProgress>();
        // The download tip becomes a prefix placed before a whole percent. For example, 512 of
        // 2048 gives 25, shown as 'Downloading 25%'.
        progress.SetDownloadTip("Downloading ");
        progress.SetTips("Keep the app open");
        progress.DownloadProgress(512, 2048);
        Assert.Equal("Downloading 25%", view.transform.Find("Info").GetComponent<UILabel>().text);
        Assert.Equal("Keep the app open", view.transform.Find("Tips").GetComponent<UILabel>().text);
        // A total of zero shows 0% instead of failing on the division.
        progress.DownloadProgress(10, 0);
        Assert.Equal("Downloading 0%", view.transform.Find("Info").GetComponent<UILabel>().text);
        // A failed state with the error flag leaves the view in place. Only the finished state
        // (first argument true) removes it, which is checked one frame later.
        progress.DownloadState(false, true, "error");
        Frames(1);
        Assert.True(view != null);
        progress.DownloadState(true, false, "");
        Frames(1);
        Assert.True(view == null);
    }

    [Fact]
    public void RewardPopupFliesItsEffectToEachFilledSlotAndPlaysItsSounds()
    {
        GameSystem game = BootLoaded();
        // The marker children are parented to the loaded prefab itself, so every copy made from it
        // afterwards has them. Node2 gets a child named 's' while the others get 'item', and later
        // Node2 holds a Yellow effect while Node1 holds a Blue one.
        GameObject prefab = Resources.Load<GameObject>("Prefab/GUI/GoodsLotteryPopupEffect");
        foreach (string slot in new[] { "Node1", "Node2", "Node3" })
            new GameObject(slot == "Node2" ? "s" : "item").transform.SetParent(prefab.transform.Find(slot));
        GameObject popup = CommonFunction.InstantiateObject(prefab, UIManager.Instance.m_uiRootBasePanel.transform);
        List<int> landed = new List<int>();
        // OnFlyOver is called with a running index each time the flying effect lands.
        popup.GetComponent<GoodsLotteryPopupEffect>().OnFlyOver = i => landed.Add(i);

        // By frame 31 the only clip playing on the audio manager is 3point_01.
        Frames(31);
        Assert.Equal(new[] { "3point_01" }, PlayingClips());
        // By frame 95 landing 1 has been reported, and Node2 has no Yellow effect yet. By frame
        // 104 landing 2 has come, and Node2 holds Yellow and Node1 holds Blue.
        Frames(64);
        Assert.Equal(new[] { 1 }, landed);
        Assert.Null(popup.transform.Find("Node2/Yellow(Clone)"));
        Frames(9);
        Assert.Equal(new[] { 1, 2 }, landed);
        Assert.NotNull(popup.transform.Find("Node2/Yellow(Clone)"));
        Assert.NotNull(popup.transform.Find("Node1/Blue(Clone)"));

        // After a tap on the popup, the third landing comes within 12 frames. No further landing
        // follows in the next 30 frames, so each filled slot is landed on once.
        Click(popup);
        Frames(12);
        Assert.Equal(new[] { 1, 2, 3 }, landed);
        Frames(30);
        Assert.Equal(new[] { 1, 2, 3 }, landed);
    }

    [Fact]
    public void RewardPopupFliesPastAnEmptySlotToTheNextFilledOne()
    {
        BootLoaded();
        GameObject prefab = Resources.Load<GameObject>("Prefab/GUI/GoodsLotteryPopupEffect");
        // Node2 is left without a marker, so the flight passes it. The indices still run 1, 2 with
        // no gap, and the second landing is on Node3.
        foreach (string slot in new[] { "Node1", "Node3" })
            new GameObject("item").transform.SetParent(prefab.transform.Find(slot));
        GameObject popup = CommonFunction.InstantiateObject(prefab, UIManager.Instance.m_uiRootBasePanel.transform);
        List<int> landed = new List<int>();
        popup.GetComponent<GoodsLotteryPopupEffect>().OnFlyOver = i => landed.Add(i);

        Frames(110);
        Assert.Equal(new[] { 1, 2 }, landed);
        Assert.NotNull(popup.transform.Find("Node3/Blue(Clone)"));

        // With every listed slot filled, the first pass lands on the first slot and the last on the last.
        foreach (string slot in new[] { "Node0", "Node2" })
            new GameObject("item").transform.SetParent(prefab.transform.Find(slot));
        // With Node0 and Node2 also marked, four slots are filled, giving four landings within 140
        // frames.
        popup = CommonFunction.InstantiateObject(prefab, UIManager.Instance.m_uiRootBasePanel.transform);
        landed.Clear();
        popup.GetComponent<GoodsLotteryPopupEffect>().OnFlyOver = i => landed.Add(i);
        Frames(140);
        Assert.Equal(new[] { 1, 2, 3, 4 }, landed);
        Assert.NotNull(popup.transform.Find("Node0/Blue(Clone)"));
    }

    /// <summary>The clips the audio manager's sources are playing now.</summary>
    internal static List<string> PlayingClips()
    {
        List<string> playing = new List<string>();
        // The audio manager is taken to be the object holding the AudioListener. Only that
        // object's own AudioSource components are read, not those of its children.
        foreach (AudioSource src in Object.FindObjectOfType<AudioListener>().GetComponents<AudioSource>())
            if (src.isPlaying) playing.Add(src.clip.name);
        return playing;
    }

    [Fact]
    public void SmallComponentsDoWhatTheirHeadersSay()
    {
        BootLoaded();
        GameObject target = new GameObject("Target");
        GameObject button = new GameObject("Button");
        UIButtonActivate activate = button.AddComponent<UIButtonActivate>();
        activate.target = target;
        activate.state = false;
        // UIButtonActivate sets the target's active flag to its state on every click. Two clicks
        // with state false therefore leave the target inactive instead of toggling it back.
        Click(button);
        Click(button);
        Assert.False(target.activeSelf);

        // Creating the UIManagedPanel adds its sibling UIPanel to m_managedPanels, and destroying
        // the object removes it. The list is expected to be empty afterwards, so no other managed
        // panel may be alive at this point.
        GameObject panel = new GameObject("Managed", typeof(UIPanel), typeof(UIManagedPanel));
        Assert.Contains(panel.GetComponent<UIPanel>(), UIManager.Instance.m_managedPanels);
        Object.DestroyImmediate(panel);
        Assert.Empty(UIManager.Instance.m_managedPanels);

        GameObject area = new GameObject("DragArea");
        GameObject model = new GameObject("Model");
        model.transform.SetParent(area.transform);
        model.AddComponent<UIModelRotate>();
        // For this drag of -90 in x sent to the parent area, the child model turns to a local yaw
        // of 45 degrees.
        UICamera.Notify(area, "OnDrag", new Vector2(-90f, 0f));
        Assert.Equal(45f, model.transform.localRotation.eulerAngles.y, 2);

        GameObject delayed = new GameObject("Delayed");
        new GameObject("Child").transform.SetParent(delayed.transform);
        // Delay hides its object and its child on the first frame. After 16 more frames the child
        // is active again.
        delayed.AddComponent<Delay>().delayTime = 0.5f;
        Frames(1);
        Assert.False(delayed.activeSelf);
        Assert.False(delayed.transform.GetChild(0).gameObject.activeSelf);
        Frames(16);
        Assert.True(delayed.transform.GetChild(0).gameObject.activeSelf);

        // AutoDel's object still exists after 10 frames and is gone after 16.
        new GameObject("Temporary").AddComponent<AutoDel>().m_fDelDelay = 0.5f;
        // basketballLabel_subItem moves its object left: after 10 frames its local x is -10.
        GameObject scrolling = new GameObject("Scrolling", typeof(basketballLabel_subItem));
        Frames(10);
        Assert.Equal(-10f, scrolling.transform.localPosition.x);
        Assert.NotNull(GameObject.Find("Temporary"));
        Frames(6);
        Assert.Null(GameObject.Find("Temporary"));
    }

    [Fact]
    public void HardPressFiresOnceOnlyWhilePressedAbovePressureFive()
    {
        GameObject button = new GameObject("Button");
        UI3DTouchTool touch = button.AddComponent<UI3DTouchTool>();
        int fired = 0, left = 0;
        touch.On3DTouch = () => fired++;
        touch.OnPressExit = () => left++;
        // Input.SetTouches feeds the fake touch list. Pressure 6 before OnPress does not fire,
        // because the button is not pressed yet.
        Input.SetTouches(new Touch { pressure = 6f });
        touch.Trigger3DTouch();
        UICamera.Notify(button, "OnPress", true);
        // While the button is pressed, pressure 4 is below the threshold. The two calls that
        // follow at pressure 6 fire only once, so a single press triggers the hard press a single
        // time.
        Input.SetTouches(new Touch { pressure = 4f });
        touch.Trigger3DTouch();
        Input.SetTouches(new Touch { pressure = 6f });
        touch.Trigger3DTouch();
        touch.Trigger3DTouch();
        // Releasing the button calls OnPressExit once. The touch list is then emptied so later
        // code sees no touches.
        UICamera.Notify(button, "OnPress", false);
        Input.SetTouches();
        Assert.Equal(1, fired);
        Assert.Equal(1, left);
    }

    [Fact]
    public void PoolHandsOutFreeCopiesTakesThemBackAndGrowsWhenAllAreTaken()
    {
        BootLoaded();
        ObjectPoolManager pool = ObjectPoolManager.Instance;
        const string path = "Prefab/GUI/UIDownloadProgress";
        // While nothing has been released, each request for the path returns a different inactive
        // copy that carries the prefab's components.
        GameObject first = pool.TryGetObject(path, ObjectPoolManager.PoolLifeTime.OneScene, 2);
        GameObject second = pool.TryGetObject(path, ObjectPoolManager.PoolLifeTime.OneScene);
        Assert.NotSame(first, second);
        Assert.False(first.activeSelf);
        Assert.NotNull(first.GetComponent<UIDownloadProgress>());
        GameObject third = pool.TryGetObject(path, ObjectPoolManager.PoolLifeTime.OneScene);
        Assert.NotSame(second, third);

        second.SetActive(true);
        // Release deactivates the copy and moves it under the pool object. The next request for
        // that path returns that same copy.
        pool.Release(second, path, ObjectPoolManager.PoolLifeTime.OneScene);
        Assert.False(second.activeSelf);
        Assert.Same(pool.transform, second.transform.parent);
        Assert.Same(second, pool.TryGetObject(path, ObjectPoolManager.PoolLifeTime.OneScene));

        GameObject stranger = new GameObject("Stranger");
        // An object the pool never handed out, and a copy released under a different lifetime from
        // the one it was taken with, are both destroyed instead of kept. This is seen one frame
        // later.
        pool.Release(stranger, path, ObjectPoolManager.PoolLifeTime.OneScene);
        pool.Release(first, path, ObjectPoolManager.PoolLifeTime.GameTime);
        Frames(1);
        Assert.True(stranger == null);
        Assert.True(first == null);
        // A path with no prefab gives null.
        Assert.Null(pool.TryGetObject("Prefab/GUI/NoSuchView"));
    }

    [Fact]
    public void ASceneLoadEmptiesTheSceneAndFreePoolsButKeepsTheGameTimePool()
    {
        BootLoaded();
        ObjectPoolManager pool = ObjectPoolManager.Instance;
        GameObject kept = pool.TryGetObject("Prefab/GUI/UIDownloadProgress", ObjectPoolManager.PoolLifeTime.GameTime);
        GameObject dropped = pool.TryGetObject("Prefab/GUI/UIDownloadProgress", ObjectPoolManager.PoolLifeTime.OneScene);
        // One copy is released to the GameTime pool and one to the OneScene pool for the same
        // path.
        pool.Release(kept, "Prefab/GUI/UIDownloadProgress", ObjectPoolManager.PoolLifeTime.GameTime);
        pool.Release(dropped, "Prefab/GUI/UIDownloadProgress", ObjectPoolManager.PoolLifeTime.OneScene);

        // An additive load leaves the OneScene copy alone. Only the single-mode load below
        // destroys it, while the GameTime copy survives and is handed out again.
        UnitySceneManager.LoadScene("Court", UnityEngine.SceneManagement.LoadSceneMode.Additive);
        Assert.True(dropped != null);
        UnitySceneManager.LoadScene("Court");
        Frames(1);
        Assert.True(kept != null);
        Assert.True(dropped == null);
        Assert.Same(kept, pool.TryGetObject("Prefab/GUI/UIDownloadProgress", ObjectPoolManager.PoolLifeTime.GameTime));

        // ClearAll also destroys GameTime copies, within three frames.
        pool.ClearAll();
        Frames(3);
        Assert.True(kept == null);
    }

    [Fact]
    public void APathWhoseCopiesASceneLoadDestroyedIsLoadedAgain()
    {
        BootLoaded();
        ObjectPoolManager pool = ObjectPoolManager.Instance;
        // This copy is taken but never released, and the scene load destroys it. The pool then
        // loads the path again and returns a live copy instead of the destroyed one.
        GameObject lost = pool.TryGetObject("Prefab/GUI/UIDownloadProgress", ObjectPoolManager.PoolLifeTime.GameTime);
        UnitySceneManager.LoadScene("Court");
        Frames(1);
        Assert.True(lost == null);
        Assert.NotNull(pool.TryGetObject("Prefab/GUI/UIDownloadProgress", ObjectPoolManager.PoolLifeTime.GameTime));
    }

    [Fact]
    public void PreCreatedCopiesWaitUnderThePoolAndEachPathIsReportedBack()
    {
        BootLoaded();
        ObjectPoolManager pool = ObjectPoolManager.Instance;
        Dictionary<string, GameObject> made = new Dictionary<string, GameObject>();
        // Instantiate takes a count per path and reports each path back through the callback: with
        // a created copy, or with null when the path has no prefab.
        pool.Instantiate(new Dictionary<string, int> { { "Prefab/GUI/UIDownloadProgress", 2 }, { "Prefab/GUI/Missing", 1 } }, (path, go) => made[path] = go);
        Frames(3);
        // Pre-created copies wait under the pool object, and a later TryGetObject hands out the
        // very copy that was reported.
        Assert.Same(pool.transform, made["Prefab/GUI/UIDownloadProgress"].transform.parent);
        Assert.Null(made["Prefab/GUI/Missing"]);
        Assert.Same(made["Prefab/GUI/UIDownloadProgress"], pool.TryGetObject("Prefab/GUI/UIDownloadProgress"));
    }

    [Fact]
    public void ReparentingUnderTheGuiLayerMovesTheWholeSubtreeToIt()
    {
        BootLoaded();
        int gui = LayerMask.NameToLayer("GUI");
        Assert.NotNull(ObjectPoolManager.Instance);
        GameObject parent = new GameObject("GuiParent") { layer = gui };
        GameObject child = new GameObject("Child");
        GameObject grandChild = new GameObject("GrandChild");
        grandChild.transform.SetParent(child.transform);
        // Moving a child under a parent on the GUI layer sets the GUI layer on the child and on
        // every descendant, the grandchild included.
        ObjectPoolManager.ResetParent(child.transform, parent.transform);
        Assert.Equal(gui, grandChild.layer);

        // With a null parent the object goes under the UI root's base panel and takes the given
        // local position.
        ObjectPoolManager.ResetParent(child.transform, null, new Vector3(1f, 2f, 0f), Vector3.one);
        Assert.Same(UIManager.Instance.m_uiRootBasePanel.transform, child.transform.parent);
        Assert.Equal(new Vector3(1f, 2f, 0f), child.transform.localPosition);

        GameObject plain = new GameObject("Plain") { layer = 3 };
        // A plain object moved with a null parent gets the UI layer, not GUI.
        ObjectPoolManager.ResetParent(plain.transform, null);
        Assert.Equal(LayerMask.NameToLayer("UI"), plain.layer);
    }

    [Fact]
    public void RenderCacheReusesFreedTexturesOfTheSameSizeOnly()
    {
        RenderCache cache = Singleton<RenderCache>.Instance;
        RenderTexture rt = cache.GetRenderTexture(64, 32);
        cache.FreeRenderTexture(rt);
        // Freed render textures are reused only for an equal width and height, so a request for
        // 32x64 does not get the freed 64x32.
        Assert.NotSame(rt, cache.GetRenderTexture(32, 64));
        Assert.Same(rt, cache.GetRenderTexture(64, 32));

        Texture2D gone = cache.GetTexture(8, 8);
        Texture2D kept = cache.GetTexture(8, 8);
        cache.FreeTexture(gone);
        cache.FreeTexture(kept);
        // A freed texture that is then destroyed is not handed back: the next 8x8 request returns
        // the live one. New textures are RGB24.
        Object.DestroyImmediate(gone);
        Assert.Same(kept, cache.GetTexture(8, 8));
        Assert.Equal(TextureFormat.RGB24, cache.GetTexture(8, 8).format);
    }

    [Fact]
    public void ASceneChangeOpensTheLoadingScreenWhichLoadsTheSceneWithProgressAndGoesAway()
    {
        GameSystem game = BootLoaded();
        bool loaded = false;
        // ChangeScene opens a SceneLoading screen at once. The callback records whether Lobby is
        // already the active scene when it runs.
        MonoSingleton<SceneManager>.Instance.ChangeScene("Lobby", true, true, () => loaded = UnitySceneManager.GetActiveScene().name == "Lobby");
        GameObject screen = Object.FindObjectOfType<SceneLoading>().gameObject;
        UILabel percent = screen.transform.Find("Point/Num").GetComponent<UILabel>();
        Assert.Equal("0%", percent.text);
        // The tip label shows a key starting with STR_LOADING_TIPS_.
        Assert.StartsWith("STR_LOADING_TIPS_", screen.transform.Find("Point/Tip1").GetComponent<UILabel>().text);
        bool reported = false;
        MonoSingleton<SceneManager>.Instance.OnSceneLoad = () => reported = true;

        // Two frames in, the scene state is Loading and the screen reads 30%.
        Frames(2);
        Assert.Equal(LoadSceneState.Loading, MonoSingleton<SceneManager>.Instance.CurrentSceneState);
        Assert.Equal("30%", percent.text);
        // Three frames later, Lobby is active, OnSceneLoad has run, the state is NotLoading, the
        // network state is InGame and the screen is gone. The ChangeScene callback comes one frame
        // after that.
        Frames(3);
        Assert.Equal("Lobby", UnitySceneManager.GetActiveScene().name);
        Assert.True(reported);
        Assert.Equal(LoadSceneState.NotLoading, MonoSingleton<SceneManager>.Instance.CurrentSceneState);
        Assert.Equal(GameState.InGame, game.mNetworkManager.CurrentGameState);
        Assert.Null(Object.FindObjectOfType<SceneLoading>());
        Frames(1);
        Assert.True(loaded);
        // GameSystem and the UI root survive the scene change.
        Assert.NotNull(GameSystem.Instance);
        Assert.NotNull(UIManager.Instance.m_uiRoot);
    }

    [Fact]
    public void SceneAdsShowTheirTexturesOnTheBoardsOfTheScene()
    {
        BootLoaded();
        // The street scene has an adRoot with boards. board2 is switched off first so the test can
        // check that LoadAD turns it back on.
        UnitySceneManager.LoadScene("street");
        Transform root = GameObject.Find("adRoot").transform;
        GameObject board2 = root.Find("board2").gameObject;
        board2.SetActive(false);

        // LoadAD puts textures named ad_1 and ad_2 on the boards' materials.
        Singleton<SceneDynamicADLoadManager>.Instance.LoadAD("street");
        Assert.Equal("ad_1", root.Find("board").GetComponent<MeshRenderer>().material.mainTexture.name);
        Assert.True(board2.activeSelf);
        Assert.Equal("ad_2", board2.GetComponent<MeshRenderer>().material.mainTexture.name);
        // An unknown scene name is expected to return without throwing.
        Singleton<SceneDynamicADLoadManager>.Instance.LoadAD("no_such_scene");
    }

    [Fact]
    public void TheScenesListedEffectsAreRemovedWhileSceneEffectsAreSwitchedOff()
    {
        BootLoaded();
        // These names are expected to match the effects listed for the street scene.
        GameObject a = new GameObject("fx_a");
        GameObject b = new GameObject("fx_b");
        // With scene effects on, InitSceneEffect leaves the objects alone. With them off, it
        // destroys the objects, which is seen one frame later.
        LuaHelper.MatchSceneEffectEnable = true;
        Singleton<SceneDynamicADLoadManager>.Instance.InitSceneEffect("street");
        Frames(1);
        Assert.True(a != null && b != null);

        LuaHelper.MatchSceneEffectEnable = false;
        Singleton<SceneDynamicADLoadManager>.Instance.InitSceneEffect("street");
        Frames(1);
        Assert.True(a == null && b == null);
    }

    [Fact]
    public void PopupsShowOneAtATimeAndTheNextLiveOneFollowsWhenTheFrontOneCloses()
    {
        // Each UIPopuQueue joins one shared queue when created. After one frame only the first
        // entry is active.
        GameObject first = new GameObject("First", typeof(UIPopuQueue));
        GameObject gone = new GameObject("Gone", typeof(UIPopuQueue));
        GameObject last = new GameObject("Last", typeof(UIPopuQueue));
        Frames(1);
        Assert.True(first.activeSelf);
        Assert.False(gone.activeSelf);
        Assert.False(last.activeSelf);

        // Destroying a waiting entry and then hiding the front one activates the next live entry
        // at once, without a frame passing.
        Object.DestroyImmediate(gone);
        first.SetActive(false);
        Assert.True(last.activeSelf);
        Object.DestroyImmediate(last);
    }
}
