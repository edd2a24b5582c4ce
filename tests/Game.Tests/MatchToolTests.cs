// The match's tools: frame tables and the debug scene toggles, the shot-simulation settings
// panels, debug markers, section timing and the recall state kept for Lua from the platform's notices.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using ClientGame;
using GameCore;
using LuaInterface;
using telnorix.proto.msg;
using UnityEngine;
using Xunit;
using MatchType = telnorix.proto.msg.MatchType;

public class MatchToolTests : MatchTest
{
    /// <summary>
    /// The editor flag, both held mouse buttons and mobile debug output are set back before the
    /// base cleanup, so the next test does not start with them on.
    /// </summary>
    public override void Dispose()
    {
        Application.isEditor = false;
        Input.HoldMouseButton(0, false);
        Input.HoldMouseButton(1, false);
        Utility.EnableMobileDebugMsg = false;
        base.Dispose();
    }

    private static RoleKeyState Role(uint index, double x, int state)
    {
        // Every role is put at z = 2.5 with angle 90, so in a saved row only the index, x and
        // state change.
        return new RoleKeyState { index = index, position = new SVector3 { x = x, y = 0, z = 2.5 }, hori_angle = 90, state = state };
    }

    [Fact]
    public void TurnTablesSaveAndLoadTheirOperationsAndCheckFramesExportCopies()
    {
        // The table starts with one record for each of the two empty frames.
        CTurnTable turns = CTurnTable.CreateTurnTable("turns.txt", new List<FrameInfo> { new FrameInfo(), new FrameInfo() });
        CTurnRecord first = (CTurnRecord)turns[0];
        first.time = 1.5;
        first.frameNum = 7;
        first.OperationList.Add(new COperation { dir = 90, cmd = 5, acc_id = "me" });
        first.OperationList.Add(new COperation { dir = 0, cmd = 7, acc_id = "npc" });
        // Saving and loading keeps time, frame number and each operation's account, direction and
        // command. The second record stays without operations.
        Assert.True(CTable.SaveArchiveTxt(turns));
        CTurnTable loaded = CTable.LoadArchiveTxt<CTurnTable>("turns.txt");
        Assert.Equal(2, loaded.Count);
        CTurnRecord read = (CTurnRecord)loaded[0];
        Assert.Equal((1.5, 7u), (read.time, read.frameNum));
        Assert.Equal(new[] { "me:90:5", "npc:0:7" }, read.OperationList.ConvertAll(o => o.acc_id + ":" + o.dir + ":" + o.cmd));
        Assert.Empty(((CTurnRecord)loaded[1]).OperationList);
        // ExportTurns gives back one frame for each record.
        Assert.Equal(2, CTurnTable.ExportTurns(loaded).Count);

        CheckFrame frame = new CheckFrame { frameNum = 3 };
        frame.roleDatas.Add(Role(0, 1.5, 2));
        frame.roleDatas.Add(Role(1, -2, 45));
        frame.ballDatas.Add(new BallKeyState { index = 0, position = new SVector3 { x = 0, y = 3.05, z = 12 }, state = 6 });
        CCheckFrameTable checks = CCheckFrameTable.CreateCheckFrameTable("checks.txt", new List<CheckFrame> { frame });
        Assert.True(CTable.SaveArchiveTxt(checks));
        string[] lines = File.ReadAllLines(CGamePath.MakeFullPath("checks.txt"));
        Assert.Equal("1", lines[1]);
        // The row holds 18 tab-separated fields: the frame number, six per role (index, x, y, z,
        // angle, state) for two roles, and five for the ball (index, x, y, z, state). That is 1 +
        // 12 + 5.
        Assert.Equal(18, lines[2].Split('\t').Length);
        // The row begins "3 0 1.5 0 2.5 90 2", which is frame 3 followed by role 0 at (1.5, 0,
        // 2.5) facing 90 in state 2. Role 1 then begins at x = -2.
        Assert.StartsWith("3\t0\t1.5\t0\t2.5\t90\t2\t1\t-2", lines[2]);

        CheckFrame exported = CCheckFrameTable.ExportTurns(checks).Dequeue();
        // The exported frame holds copies, not the table's own role objects.
        Assert.NotSame(frame.roleDatas[0], exported.roleDatas[0]);
        Assert.Equal((3u, 45, 6), (exported.frameNum, exported.roleDatas[1].state, exported.ballDatas[0].state));
        // Clearing the exported roles leaves the table unchanged; a second export still has both
        // roles.
        exported.roleDatas.Clear();
        Assert.Equal(2, CCheckFrameTable.ExportTurns(checks).Dequeue().roleDatas.Count);
    }

    [Fact]
    public void TestSceneTogglesAudiencePlayersShadowsAndLightsFromItsEditorWindow()
    {
        game.mClient.CreateNewMatch(Data(MatchType.MT_NORMAL, 0, (2u, 1u, false)), null);
        // The court's scene is in once the loading screen is over.
        Assert.True(Until(() => game.mClient.curClientState == Client.State.gaming, 5));
        // A light named Sun is added for the light and shadow buttons to act on.
        Light sun = new GameObject("Sun").AddComponent<Light>();
        Application.isEditor = true;
        GameObject audience = GameObject.Find("Points").transform.GetChild(0).GetChild(0).gameObject;
        GameObject shadows = GameObject.Find("audiencesShadow");
        Seconds(1.1f);
        // Both mouse buttons are held for one frame and the left one is then released, before any
        // button is clicked.
        Input.HoldMouseButton(0, true);
        Input.HoldMouseButton(1, true);
        Frames(1);
        Input.HoldMouseButton(0, false);
        // The five buttons are clicked together. They hide the audience, the audience shadows and
        // both players, set the sun's shadows to Hard, and switch the sun off.
        foreach (string button in new[] { "隐藏观众", "隐藏玩家", "隐藏观众影子", "显示实际影子", "隐藏灯光" }) GUI.ClickButton(button);
        Frames(1);
        Assert.False(audience.activeSelf);
        Assert.False(shadows.activeSelf);
        Assert.False(game.mClient.mCurMatchView.GetPlayerView(0).gameObject.activeSelf);
        Assert.False(game.mClient.mCurMatchView.GetPlayerView(1).gameObject.activeSelf);
        Assert.Equal(LightShadows.Hard, sun.shadows);
        Assert.False(sun.enabled);
        // One show button brings back only the audience.
        GUI.ClickButton("显示观众");
        Frames(1);
        Assert.True(audience.activeSelf);

        // The left button is held for another frame before the players' show button is clicked.
        Input.HoldMouseButton(0, true);
        Frames(1);
        Input.HoldMouseButton(0, false);
        GUI.ClickButton("显示玩家");
        Frames(1);
        Assert.True(game.mClient.mCurMatchView.GetPlayerView(0).gameObject.activeSelf);

        // The court's floor is batched as its scene starts.
        Assert.True(GameObject.FindGameObjectWithTag("playground").GetComponent<Renderer>().isPartOfStaticBatch);
        Assert.False(GameObject.FindGameObjectWithTag("GroundLine").GetComponent<Renderer>().isPartOfStaticBatch);
    }

    [Fact]
    public void SolutionPanelsPushOnlyChangedSettingsKeepingTheInFlagsConsistent()
    {
        ShootSimulation sim = ShootSimulation.Instance;
        SolutionSet set = new GameObject("SolutionSet").AddComponent<SolutionSet>();
        Frames(1);
        // After one frame, a new panel has put the simulation into record mode and gFixed is still
        // zero.
        Assert.True(sim.inRecord);
        Assert.Equal(IM.Number.zero, sim.gFixed);
        set.gFixed = 0.5f;
        set.isInEditeMode = true;
        set.state = ShootSimulation.RecordState.AddMiddleState;
        set.keySector = 7;
        Frames(1);
        // The float 0.5 reaches the simulation as raw 512, that is 0.5 × 1024. H0, which was left
        // untouched, stays zero.
        Assert.Equal(512, sim.gFixed.raw);
        Assert.Equal(IM.Number.zero, sim.H0);
        Assert.True(sim.inEditeMode);
        Assert.Equal((ShootSimulation.RecordState.AddMiddleState, 7), (sim.currentState, sim.keySector));

        // With success off, an open-in flag that is turned on is switched back off in both the
        // panel and the simulation.
        set.isAddMiddleState = false;
        set.isOpenIn = true;
        Frames(1);
        Assert.False(set.isOpenIn);
        Assert.False(sim.isOpenIn);
        // Once success is on, open-in stays on and both flags reach the simulation.
        set.success = true;
        Frames(1);
        set.isOpenIn = true;
        Frames(1);
        Assert.True(sim.isOpenIn && sim.isSuccess);
        // Turning on bounce-in clears open-in on the panel in the same frame, and on the
        // simulation one frame later.
        set.isBounceIn = true;
        Frames(1);
        Assert.True(sim.isBounceIn);
        Assert.False(set.isOpenIn);
        Frames(1);
        Assert.False(sim.isOpenIn);
        // Turning success off clears success and bounce-in. BCount 5 sets the bounce count minimum
        // and maximum both to 5, while FallInCount reads 100.
        set.success = false;
        set.BCount = 5;
        Frames(2);
        Assert.False(sim.isSuccess || sim.isBounceIn);
        Assert.Equal((100, 5, 5), (sim.FallInCount, sim.bounceCountMin, sim.bounceCountMax));

        set.isInEditeMode = false;
        // The frame that leaves edit mode does not yet push xFixed. It arrives one frame later, as
        // raw 2048, that is 2 × 1024.
        set.xFixed = 2f;
        Frames(1);
        Assert.False(sim.inEditeMode);
        Assert.Equal(IM.Number.zero, sim.xFixed);
        Frames(1);
        Assert.Equal(2048, sim.xFixed.raw);

        // The simulation is destroyed and created again, so the sector display starts from a fresh
        // instance.
        ShootSimulation.Instance.Destroy();
        sim = ShootSimulation.Instance;
        solutionSectorDisplay display = new GameObject("Sector").AddComponent<solutionSectorDisplay>();
        display.fallInCount = 20;
        display.H0 = 5f;
        Frames(1);
        // This display does not turn record mode on. Its H0 of 5 arrives as 5120, but fallInCount
        // stays 0 until success is set.
        Assert.False(sim.inRecord);
        Assert.Equal(5120, sim.H0.raw);
        Assert.Equal(0, sim.FallInCount);
        display.success = true;
        Frames(1);
        Assert.Equal(20, sim.FallInCount);
        Assert.True(sim.isSuccess);
    }

    [Fact]
    public void DebuggerExDrawsOneMarkerPerNameOnlyWhileDebugOutputIsOn()
    {
        DebuggerEx debugger = DebuggerEx.Instance;
        DebugStreamer streamer = (DebugStreamer)debugger.Steamer;
        // With debug output off, no marker object is made and the streamer stays disabled.
        debugger.EnableDebugMsg = false;
        debugger.DrawSphere("ball", new IM.Vector3(1, 2, 3), PredefColor.red);
        Assert.Null(GameObject.Find("ball"));
        Assert.False(streamer.enabled);

        debugger.EnableDebugMsg = true;
        // A sphere marker is 0.5 in scale. Drawing the same name again moves and recolours the
        // same object rather than making another.
        debugger.DrawSphere("ball", new IM.Vector3(1, 2, 3), PredefColor.blue);
        GameObject ball = GameObject.Find("ball");
        Assert.Equal(new UnityEngine.Vector3(1, 2, 3), ball.transform.position);
        Assert.Equal(UnityEngine.Vector3.one * 0.5f, ball.transform.localScale);
        Assert.Equal(Color.blue, ball.GetComponent<Renderer>().material.color);
        debugger.DrawSphere("ball", new IM.Vector3(4, 5, 6), PredefColor.green);
        Assert.Equal(new UnityEngine.Vector3(4, 5, 6), ball.transform.position);
        Assert.Equal(Color.green, ball.GetComponent<Renderer>().material.color);
        Frames(1);
        // After a frame, the marker has no collider.
        Assert.Null(ball.GetComponent<Collider>());

        debugger.DrawVector("aim", IM.Vector3.zero, new IM.Vector3(0, 4, 0), PredefColor.yellow);
        Transform aim = GameObject.Find("aim").transform;
        // A vector from the origin to (0, 4, 0) is drawn at its midpoint (0, 2, 0). Its y scale is
        // half the length, 2, and it points up.
        Assert.Equal(new UnityEngine.Vector3(0, 2, 0), aim.position);
        Assert.Equal(new UnityEngine.Vector3(1, 2, 1), aim.localScale);
        Assert.Equal(UnityEngine.Vector3.up, aim.up);

        // Reset turns the streamer on, and the next "ball" marker is a new object, not the old
        // one.
        debugger.Reset();
        Assert.True(streamer.enabled);
        Utility.EnableMobileDebugMsg = true;
        MobileDebugModeEx.Instance.Scale = 2f;
        debugger.DrawSphere("ball", new IM.Vector3(1, 2, 3), PredefColor.cyan);
        GameObject again = Array.Find(UnityEngine.Object.FindObjectsOfType<GameObject>(), go => go.name == "ball" && go != ball);
        // With mobile debug on and a scale of 2, the sphere's scale becomes 0.5 × 2 = 1.
        Assert.Equal(UnityEngine.Vector3.one, again.transform.localScale);
    }

    [Fact]
    public void ProfileToolCountsAndTimesSectionsByWatcherUntilSaved()
    {
        // Any counts already held are saved and the log files are deleted, so the one log left
        // afterwards belongs to this test.
        ProfileTool.SaveWatchers();
        foreach (string old in Directory.GetFiles(persistent, "Watchers_*.log")) File.Delete(old);
        using (new ProfileTool(WatcherID.None, "section"))
        {
            Thread.Sleep(5);
        }
        // A formatted name under the same watcher adds a second call to None. The section made
        // from a name alone adds none.
        using (new ProfileTool(WatcherID.None, "section {0}", 2))
        {
        }
        using (new ProfileTool("not watched"))
        {
        }
        ProfileTool.SaveWatchers();
        string log = File.ReadAllText(Directory.GetFiles(persistent, "Watchers_*.log")[0]);
        Assert.Contains("Calls:2\t", log);
        Assert.StartsWith("None", log);
        // The five-millisecond sleep has to show up as a total of at least 4.
        double total = double.Parse(log.Split(new[] { "Total:" }, StringSplitOptions.None)[1].Split('\t')[0], System.Globalization.CultureInfo.InvariantCulture);
        Assert.True(total >= 4.0);
        // Saving starts the counts over: the next log shows no calls.
        foreach (string old in Directory.GetFiles(persistent, "Watchers_*.log")) File.Delete(old);
        ProfileTool.SaveWatchers();
        Assert.Contains("Calls:0\t", File.ReadAllText(Directory.GetFiles(persistent, "Watchers_*.log")[0]));
    }

    /// <summary>A notice from the platform server, handed to the platform's handler.</summary>
    private void Plat<T>(T notice, MsgID id) where T : ProtoBuf.IExtensible
    {
        // The notice is packed as a platform packet, and HandleMsg must report that it handled it.
        Assert.True(game.mNetworkManager.m_platMsgHandler.HandleMsg(new SentConn().SerializeToPack(0, notice, id)));
    }

    [Fact]
    public void HaulBackCtrlKeepsTheRecallStateAndHandsItToLua()
    {
        HaulBackCtrl ctrl = MainPlayer.Instance.haulBackCtrl;
        int children = 0, master = 0, tasks = 0, timeouts = 0;
        // Each Lua callback only counts its calls, so the test can check how often each notice
        // reaches it.
        ctrl.updateChildren = () => children++;
        ctrl.updateLuaMasterInfo = () => master++;
        ctrl.updateLuaInfo["panel"] = () => tasks++;
        ctrl.timeOutAction = () => timeouts++;

        NotifyBindCode code = new NotifyBindCode { code = "ABC", success_openids = new List<string> { "a", "c", "a" } };
        code.dest_task_list.Add(new AccidToTaskItem { acc_id = "a" });
        code.dest_task_list[0].tasks.Add(new TaskItem { id = 4, state = 1 });
        Plat(code, MsgID.NotifyBindCodeID);
        Assert.Equal("ABC", ctrl.invite_code);
        // The current count is 3 for three open ids, even though "a" appears twice.
        Assert.Equal(3, ctrl.GetHaulbackCur());

        BindInviteListNotify list = new BindInviteListNotify { flag = 2, type = 1 };
        list.infos.Add(new FriendInfo { acc_id = "a", level = 1 });
        list.infos.Add(new FriendInfo { acc_id = "b", level = 1 });
        // A list notice with flag 2 and type 1 adds "a" and "b". Type 2 updates the level of "a"
        // to 2 and adds "c". Type 3 removes "b".
        Plat(list, MsgID.BindInviteListNotifyID);
        list.type = 2;
        list.infos[1] = new FriendInfo { acc_id = "c", level = 3 };
        list.infos[0] = new FriendInfo { acc_id = "a", level = 2 };
        Plat(list, MsgID.BindInviteListNotifyID);
        Plat(new BindInviteListNotify { flag = 2, type = 3, infos = { new FriendInfo { acc_id = "b" } } }, MsgID.BindInviteListNotifyID);
        Assert.Equal(new[] { "a", "c" }, new List<string>(ctrl.haulBackDic.Keys));
        Assert.Equal(2u, ctrl.haulBackDic["a"].level);
        // updateChildren runs once for each of the three list notices.
        Assert.Equal(3, children);
        // Flag 1 sets the master from the first entry and calls the master callback once.
        Plat(new BindInviteListNotify { flag = 1, infos = { new FriendInfo { acc_id = "boss" } } }, MsgID.BindInviteListNotifyID);
        Assert.Equal(("boss", 1), (ctrl.masterInfo.acc_id, master));

        ctrl.myTask.Add(new TaskItem { id = 1, state = 1 });
        ctrl.myTask.Add(new TaskItem { id = 2, state = 1 });
        // Own tasks are updated by id: task 2 becomes state 2, and id 5, which is not in the list,
        // is not added.
        Plat(new UpdateInviteTaskInfo { flag = 1, tasks = { new TaskItem { id = 2, state = 2 }, new TaskItem { id = 5 } } }, MsgID.UpdateInviteTaskInfoID);
        Assert.Equal(new uint[] { 1, 2 }, ctrl.myTask.ConvertAll(t => t.state).ToArray());
        // Flag 2 with an account id updates that child's task 4 to state 2.
        Plat(new UpdateInviteTaskInfo { flag = 2, acc_id = "a", tasks = { new TaskItem { id = 4, state = 2 } } }, MsgID.UpdateInviteTaskInfoID);
        ctrl.OnUpdateInviteTaskInfo(null);
        Assert.Equal(2u, ctrl.childrenTaskDic["a"][0].state);
        // The panel callback was called twice: once for the notice and once for the direct call
        // with null.
        Assert.Equal(2, tasks);
        ctrl.SetMyChildrenTaskByTaskId("a", 4);
        Assert.Equal(3u, ctrl.childrenTaskDic["a"][0].state);

        // The recall table is keyed by account id. The task tables count from 1, so entry 2 is the
        // task with id 2.
        LuaTable recalled = ctrl.GetHaulbackInfoTable();
        Assert.Equal("c", ((LuaTable)recalled["c"])["acc_id"]);
        Assert.Equal(2.0, Convert.ToDouble(((LuaTable)ctrl.GetMyTaskInfoTable()[2])["id"]));
        Assert.Equal(3.0, Convert.ToDouble(((LuaTable)((LuaTable)ctrl.GetMyChildrenTaskTable()["a"])[1])["state"]));
        // A second time for the same account does not replace the first; 60 stays.
        ctrl.AddInUnbinds("a", 60);
        ctrl.AddInUnbinds("a", 30);
        Assert.Equal(60.0, Convert.ToDouble(ctrl.GetInUnbinds()["a"]));

        // The expiry for "a" removes it from the recall, child task and unbind dictionaries. The
        // unknown "x" still calls the timeout, giving two calls.
        Plat(new UnbindCodeExpiredNotify { acc_ids = { "a", "x" } }, MsgID.UnbindCodeExpiredNotifyID);
        Assert.Equal(new[] { "c", "a" }, ctrl.myChildren);
        Assert.False(ctrl.haulBackDic.ContainsKey("a") || ctrl.childrenTaskDic.ContainsKey("a") || ctrl.unbindsTimeDic.ContainsKey("a"));
        Assert.Equal(2, timeouts);

        // InitHaulbackData empties the recall list, the master and the current count.
        ctrl.InitHaulbackData();
        Assert.Empty(ctrl.haulBackDic);
        Assert.Null(ctrl.GetMasterInfo());
        Assert.Equal(0, ctrl.GetHaulbackCur());
        // Even an empty list notice calls updateChildren, bringing it to four.
        Plat(new BindInviteListNotify { flag = 2, type = 1 }, MsgID.BindInviteListNotifyID);
        Assert.Equal(4, children);
    }
}
