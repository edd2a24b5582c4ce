/*
 * Draws a debug replay menu with IMGUI. The menu exists only when the persistent data folder holds
 * a Replay.enable file containing exactly "1". A single instance survives scene loads and polls
 * the client's current match every frame. The match property hands each new match to MatchReplayer
 * for recording and closes the replayer when the match goes away. Menu buttons call MatchReplayer
 * to save, replay, load and dump data, while a small window shows the turn being executed.
 */
using UnityEngine;
using System.IO;
using telnorix.proto.msg;

public class MatchReplayMenu : MonoBehaviour
{
    GameMatch _match;

    GameMatch match
    {
        get { return _match; }
        set
        {
            // Only a change of match acts, so polling the same match every frame starts recording
            // once, not repeatedly.
            if (_match != value)
            {
                _match = value;
                if (_match != null)
                {
                    MatchReplayer.Instance.Initialize(value, true);
                }
                else
                {
                    MatchReplayer.Instance.Close();
                }
            }
        }
    }
    static MatchReplayMenu Instance;
    bool panelOpen = true;
    bool enbale = false;
    bool showEndPanel = false;
    private void Awake()
    {
        var enablePath = Application.persistentDataPath + "/Replay.enable";
        if (File.Exists(enablePath))
        {
            var str = File.ReadAllText(enablePath);
            // Any content other than exactly "1", including "1" followed by a newline, leaves the
            // component disabled and destroys it below.
            enabled = str == "1" ? true : false;
        }
        else
        {
            enabled = false;
        }
        if (!enabled)
        {
            Destroy(gameObject);
            return;
        }
        // Keeps a single menu: any later copy destroys itself before registering.
        if (Instance != null)
        {
            Destroy(gameObject);
            return;
        }
        Instance = this;
        DontDestroyOnLoad(this);

        style.fontSize = 18;
        style.fontStyle = FontStyle.Bold;
        style.wordWrap = true;
    }

    void Update()
    {
        // Assigning every frame runs the setter's change check, which is how the start and end of
        // a match are detected.
        match = GameSystem.Instance.mClient.mCurMatch;
    }
    #region GUI

    Rect windowRect = new Rect(60, 55, 120, 190);
    Rect widnowRect2 = new Rect(60, 250, 120, 60);
    Rect widnowRect3 = new Rect(60, 5, 120, 40);
    Rect button1 = new Rect(10, 20, 100, 30);
    Rect button2 = new Rect(10, 50, 100, 30);
    Rect button3 = new Rect(10, 80, 100, 30);
    Rect button4 = new Rect(10, 110, 100, 30);
    Rect button5 = new Rect(10, 4, 100, 30);
    Rect button6 = new Rect(10, 140, 100, 30);
    Rect labelRect = new Rect(0, 18, 120, 40);

    public GUIStyle style = new GUIStyle();
    void OnGUI()
    {
        if (!enabled)
            return;

        GUI.backgroundColor = Color.yellow;
        style.fontSize = 18;
        style.fontStyle = FontStyle.Bold;
        style.alignment = TextAnchor.MiddleCenter;
        style.normal.textColor = Color.green;
        // All three windows share ShowContorlPanel, which tells them apart by window ID. Window 2
        // is drawn even when the panel is hidden, so the Hide/Show button stays reachable.
        if (panelOpen)
        {
            windowRect = GUI.Window(0, windowRect, ShowContorlPanel, "REPLAY");
            GUI.Window(1, widnowRect2, ShowContorlPanel, "FRAME ID");
        }
        GUI.Window(2, widnowRect3, ShowContorlPanel, string.Empty);
    }

    void ShowContorlPanel(int windowID)
    {

        if (windowID == 0 && panelOpen)
        {
            if (GUI.Button(button1, "SaveData"))
            {
                MatchReplayer.Instance.Save();
            }
            if (GUI.Button(button2, "Replay"))
            {
                MatchReplayer.Instance.Replay();
            }
            if (GUI.Button(button3, "LoadData"))
            {
                MatchReplayer.Instance.Load();
            }
            if (GUI.Button(button4, "ConverTxt"))
            {
                MatchReplayer.Instance.PrintTxt();
            }
            if (GUI.Button(button6, "QuitGame"))
            {
                // Leaving the match only works during a replay; in live play this button does
                // nothing.
                if (match != null && TurnController.Instance.playMode == TurnController.PlayMode.Replay)
                {
                    GCloudVoiceManager.QuitRoom();
                    MatchMsgCenter.BackToHallByMatch(null);
                }
            }

        }
        else if (windowID == 1)
        {
            // Without a turn manager there is no turn to show, so the label reads UI Mode.
            if (TurnController.Instance.turnManager == null)
            {
                GUI.Label(labelRect, "UI Mode", style);
            }
            else
            {
                GUI.Label(labelRect, TurnController.Instance.turnManager.curExecTurnID.ToString(), style);
            }
        }
        else if (windowID == 2)
        {
            if (GUI.Button(button5, "Hide/Show"))
            {
                panelOpen = !panelOpen;
            }
        }

    }
    #endregion

}
