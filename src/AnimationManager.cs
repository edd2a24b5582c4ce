/*
 * Which clip a player's body plays, as the match logic keeps it: each state (or the skill's
 * action) it enters starts its clip, the time runs with the match, and the views that show the
 * body hear each change. The body's points (the ball in the hand) are worked out from the player.
 */
using IM;

namespace Double
{
    /// <summary>The order listeners hear in: the lower first.</summary>
    public enum EventPriority
    {
        PRIORITY_LOW = -1,
        PRIORITY_NORMAL = 0,
        PRIORITY_HIGH = 1,
    }

    public class AnimationManager
    {
        /// <summary>A view of the body: it plays what the logic plays.</summary>
        public interface IView
        {
            void CrossFade(string lastClip, string newClip, Number length);
            void Play(string clip);
            void Stop();
            void SetSpeed(string clip, Number speed);
            void SetTime(string clip, Number time);
        }

        /// <summary>A clip being played: how far into it, since when, how fast.</summary>
        public class PlayInfo
        {
            public string clipName;
            public Number time;
            public Number realTime;
            public Number speed = Number.one;
        }

        public static readonly Number FRAME_RATE = new Number(30);
        public static readonly Number CROSS_FADE = new Number(0, 200);

        private readonly Player m_player;
        private readonly ListenerList<IView> m_views = new ListenerList<IView>();
        public PlayInfo curPlayInfo { get; private set; }

        public AnimationManager(Player player)
        {
            m_player = player;
        }

        public void AddListener(IView view, EventPriority priority = EventPriority.PRIORITY_NORMAL)
        {
            m_views.Add(view, (int)priority);
        }

        public void RemoveListener(IView view)
        {
            m_views.Remove(view);
        }

        /// <summary>Starts the clip from its beginning, faded in from the last one.</summary>
        public void Play(string clip)
        {
            string last = curPlayInfo != null ? curPlayInfo.clipName : null;
            curPlayInfo = new PlayInfo { clipName = clip };
            foreach (IView view in m_views.ToArray())
            {
                if (last == null) view.Play(clip);
                else view.CrossFade(last, clip, CROSS_FADE);
            }
        }

        public void Update(Number deltaTime)
        {
            if (curPlayInfo == null) return;
            curPlayInfo.time += deltaTime * curPlayInfo.speed;
            curPlayInfo.realTime += deltaTime;
        }

        /// <summary>The clip's playing, or a new start of it when another plays.</summary>
        public PlayInfo GetPlayInfo(string clip)
        {
            return curPlayInfo != null && curPlayInfo.clipName == clip ? curPlayInfo : new PlayInfo { clipName = clip };
        }

        public Number GetFrameRate(string clip)
        {
            return FRAME_RATE;
        }

        /// <summary>Where the body's point is, the time into the clip.</summary>
        public void GetWorldNodePos(SampleNode node, PlayInfo info, Number time, out Vector3 pos)
        {
            pos = BallPosition();
        }

        /// <summary>The ball in the hand: at the chest, a little ahead.</summary>
        public Vector3 BallPosition()
        {
            return m_player.position + new Vector3(0, 1, 0) + m_player.forward * new Number(0, 300);
        }
    }
}

/// <summary>The points of the body that the logic works out.</summary>
public enum SampleNode
{
    ball,
}
