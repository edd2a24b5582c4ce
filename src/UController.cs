/*
 * The on-screen match buttons. Each button carries the command it gives now; UpdateBtnCmd sets
 * them each frame from what the user's player can do (with the ball: shoot, pass, layup; without:
 * rebound, block, steal), and pressing one hands its command to the input reader.
 */
using System.Collections.Generic;
using UnityEngine;

public class UController : MonoBehaviour
{
    public class Button
    {
        public UIButton btn;
        public Command cmd;
    }

    public const int BUTTON_COUNT = 3;
    private static readonly Command[] WITH_BALL = { Command.Shoot, Command.Pass, Command.Layup };
    private static readonly Command[] WITHOUT_BALL = { Command.Rebound, Command.Block, Command.Steal };

    public List<Button> m_btns = new List<Button>();
    public MatchView matchView;

    public bool visible
    {
        get { return gameObject.activeSelf; }
        set { gameObject.SetActive(value); }
    }

    public static UController Create(MatchView matchView)
    {
        UController controller = new GameObject("UController").AddComponent<UController>();
        controller.matchView = matchView;
        controller.UpdateBtnCmd();
        return controller;
    }

    void Awake()
    {
        for (int i = 0; i < BUTTON_COUNT; i++)
        {
            GameObject go = new GameObject("Button" + i);
            go.transform.SetParent(transform);
            Button button = new Button { btn = go.AddComponent<UIButton>() };
            go.AddComponent<Press>().button = button;
            m_btns.Add(button);
        }
    }

    /// <summary>
    /// Hands a button's press and release to the input reader, beside what the button's listener
    /// does (a guide sets that to its own step).
    /// </summary>
    private class Press : MonoBehaviour
    {
        public Button button;

        void OnPress(bool pressed)
        {
            if (pressed) Singleton<InputReader>.Instance.PressButton(button.cmd);
            else Singleton<InputReader>.Instance.ReleaseButton();
        }
    }

    /// <summary>The button that gives the command, with the ball or without it (one with no btn when none does).</summary>
    public Button GetButton(Command cmd)
    {
        int i = System.Array.IndexOf(WITH_BALL, cmd);
        if (i < 0) i = System.Array.IndexOf(WITHOUT_BALL, cmd);
        return i >= 0 && i < m_btns.Count ? m_btns[i] : new Button();
    }

    /// <summary>The button that gives the command now, whatever the player's court position.</summary>
    public Button GetButton(Command cmd, telnorix.proto.msg.core.PositionType position)
    {
        return GetButton(cmd);
    }

    /// <summary>The buttons follow whether the user's player has the ball.</summary>
    void Update()
    {
        UpdateBtnCmd();
    }

    public void UpdateBtnCmd()
    {
        MatchView view = matchView ?? GameSystem.Instance.mClient.mCurMatchView;
        Player mainRole = view != null ? view.mainRole : null;
        Command[] cmds = mainRole != null && mainRole.m_bWithBall ? WITH_BALL : WITHOUT_BALL;
        for (int i = 0; i < m_btns.Count; i++) m_btns[i].cmd = cmds[i];
    }
}
