/*
 * Floor geometry helpers of the match logic (distances and directions that ignore height) and
 * its frame-driven timer.
 */
using IM;

public static class MatchUtils
{
    /// <summary>The parts of one frame input (TurnManager.EncodeInput's layout).</summary>
    public static TurnInput ConvertInput(uint input)
    {
        TurnInput turnInput = new TurnInput();
        TurnManager.DecodeInput(input, out turnInput.index, out turnInput.command, out turnInput.dir);
        turnInput.pingID = (input >> 17) & 0xFF;
        return turnInput;
    }

    public static Number HorizonalDistance(Vector3 a, Vector3 b)
    {
        Vector3 d = a - b;
        d.y = Number.zero;
        return d.magnitude;
    }

    /// <summary>The floor direction from "from" to "to", zero when they stand on one spot.</summary>
    public static Vector3 HorizonalNormalized(Vector3 from, Vector3 to)
    {
        Vector3 d = to - from;
        d.y = Number.zero;
        return d.normalized;
    }

    public class Timer : GameUtils.Timer
    {
        public Timer(Number delay, System.Action onTimer, int times) : base(delay, onTimer, times)
        {
        }
    }
}

public static partial class GameUtils
{
    /// <summary>
    /// Calls back each time its delay has run by in the match time given to Update, as many times
    /// as asked (-1 for no end), and stops after the last; a stopped timer does not run.
    /// </summary>
    public class Timer
    {
        private Number m_delay;
        private Number m_elapsed;
        private int m_times;
        private readonly int m_initTimes;
        private readonly System.Action m_onTimer;
        public bool stop;

        public Timer(Number delay, System.Action onTimer, int times)
        {
            m_delay = delay;
            m_onTimer = onTimer;
            m_times = m_initTimes = times;
        }

        public void SetTimer(Number delay)
        {
            m_delay = delay;
            Reset();
        }

        public void Reset()
        {
            m_elapsed = Number.zero;
            m_times = m_initTimes;
        }

        public void Update(Number deltaTime)
        {
            if (stop) return;
            m_elapsed += deltaTime;
            if (m_elapsed < m_delay) return;
            m_elapsed -= m_delay;
            if (m_times > 0 && --m_times == 0) stop = true;
            if (m_onTimer != null) m_onTimer();
        }
    }
}

public class TurnInput
{
    public uint index;
    public Command command;
    public int dir;
    public uint pingID;
}
