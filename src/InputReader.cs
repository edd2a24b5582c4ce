/*
 * Reads the user's match input - the match buttons pressed since the last frame and the joystick's
 * direction, which each command carries and whose change is an input of its own - and sends it as
 * the user's player's input for the next frame: to the virtual server offline, to the game server
 * otherwise. Disabled (guides do so between their steps), or in a replayed or watched match (which
 * runs on the frames it was given), it drops what it reads.
 */
using System.Collections.Generic;
using telnorix.proto.msg;

public class InputReader : Singleton<InputReader>
{
    public bool enabled = true;
    /// <summary>The player the user plays now (the match view sets it).</summary>
    public Player player;
    /// <summary>The user touched the screen to skip a show, and confirmed the mode's rules: the match's phases take them.</summary>
    public bool screenTouched;
    public bool endShowRule;
    private readonly List<Command> m_pressed = new List<Command>();
    /// <summary>The button the user pressed last, and whether it is still held down.</summary>
    public Command CurCmd { get; private set; }
    public InputDirection CurDir { get; private set; }
    private int m_sentDir = -1;

    /// <summary>The way the user pushes the match screen's joystick now (-1 for none).</summary>
    public int joystickDir
    {
        get
        {
            UIJoystick joystick = GameSystem.Instance.mClient.mInputManager.UiJoystick;
            return joystick != null ? joystick.direction : -1;
        }
    }

    public void PressButton(Command cmd)
    {
        m_pressed.Add(cmd);
        CurCmd = cmd;
        CurDir = InputDirection.INPUT_DOWN;
    }

    public void ReleaseButton()
    {
        CurDir = InputDirection.INPUT_UP;
    }

    public void Update(GameMatch match, MatchView matchView)
    {
        List<Command> pressed = new List<Command>(m_pressed);
        m_pressed.Clear();
        if (!enabled || match == null || !match.running || matchView == null) return;
        if (match.isWatching || TurnController.Instance.playMode == TurnController.PlayMode.Replay) return;
        Player mainRole = matchView.mainRole;
        if (mainRole == null) return;
        int dir = joystickDir;
        if (dir != m_sentDir && pressed.Count == 0) pressed.Add(Command.None);
        m_sentDir = dir;
        foreach (Command cmd in pressed)
        {
            ClientInput input = new ClientInput { input = TurnManager.EncodeInput(mainRole.index, cmd, dir) };
            if (VirtualGameServer.Instance != null)
                VirtualGameServer.Instance.AddInput(input);
            else
                GameMsgSender.SendInput(InputDirection.INPUT_DOWN, cmd);
        }
    }
}

/// <summary>Which way the user's button went last: down (held) or up.</summary>
public enum InputDirection
{
    INPUT_UP = 0,
    INPUT_DOWN = 1,
}
