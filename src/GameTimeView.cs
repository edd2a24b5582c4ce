/*
 * Mirrors the match clock and the attack clock into the match UI and plays the countdown sounds.
 * GameTime callbacks push one-off changes such as toggling a counter or a clock running out, while
 * state-machine and match callbacks show or hide the attack counter. OnUpdate refreshes both
 * displayed times every frame and then runs the sound logic. Every UI call is guarded by a null
 * check on the match view's m_uiMatch. Each sound has its own TimeSoundProperty, which rate-limits
 * replays by that sound's interval, so calling it every frame does not repeat the sound.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using System.IO;
using telnorix.proto.msg;
using telnorix.proto.msg.core;
using IM;
using MatchType = telnorix.proto.msg.core.MatchType;

public class GameTimeView
    : ViewBase
    , MatchStateMachine.IListener
    , GameMatch.IListener
    , GameTime.IListener
{
    public GameTimeView(GameTime gameTime, MatchView matchView)
        : base(0)
    {
        // Pairs each sound id with its minimum number of seconds between plays. For example, five
        // through one each wait 10 seconds, so each number sounds once per countdown.
        List<TimeSoundProperty> _timeSoundList = new List<TimeSoundProperty>() 
        { 
            new TimeSoundProperty((int)AudioId.time,5), 
            new TimeSoundProperty((int)AudioId.time2,1), 
            new TimeSoundProperty((int)AudioId.five,10), 
            new TimeSoundProperty((int)AudioId.four,10), 
            new TimeSoundProperty((int)AudioId.three,10), 
            new TimeSoundProperty((int)AudioId.two,10), 
            new TimeSoundProperty((int)AudioId.one,10), 
            new TimeSoundProperty((int)AudioId.shootTime,5), 
            new TimeSoundProperty((int)AudioId.shootTime2,1),
            new TimeSoundProperty((int)AudioId.preStart,1),
            new TimeSoundProperty((int)AudioId.tick,5)
        };
        // ToDictionary throws on a duplicate id, and PlayTimeSound indexes by id directly, so
        // every id it uses must be listed here exactly once.
        _timeSoundDict = _timeSoundList.ToDictionary(x => x.sound);

        _gameTime = gameTime;
        this._matchView = matchView;
    }

    //GameTime.IListener
    void GameTime.IListener.OnSetAttackTime(Number attackTime)
    {
        if (_matchView.m_uiMatch != null)
        {
            // The pushed value is read from _gameTime, not from the attackTime argument, and only
            // while the attack counter is enabled.
            if (_gameTime.m_game24CountEnable == true)
            {
                _matchView.m_uiMatch.Update24CountTime((float)_gameTime.m_count24Time, _gameTime.m_count24TimeStop, true);
            }
        }
    }

    //GameTime.IListener
    void GameTime.IListener.OnToggleAttackTimeEnable(bool enable)
    {
        if (_matchView.m_uiMatch != null)
        {
            // Shows or hides the counter from the flag stored on _gameTime, not from the enable
            // argument.
            _matchView.m_uiMatch.Show24CounterUI(_gameTime.m_game24CountEnable);
        }
    }

    //GameTime.IListener
    void GameTime.IListener.OnToggleMatchTimeEnable(bool enable)
    {
        if (_matchView.m_uiMatch != null)
        {
            _matchView.m_uiMatch.ShowGameCounterUI(_gameTime.m_gameMatchCountEnable);
        }
    }

    //GameTime.IListener
    void GameTime.IListener.OnMatchTimeUp()
    {
        if (_matchView.m_uiMatch != null)
        {
            if (_gameTime.m_game24CountEnable == true)
            {
                // When the match clock ends, the attack display is zeroed too.
                _matchView.m_uiMatch.Update24CountTime(0f, false, false);
            }
        }

        //保正00：00显示 而不是当前时间是null
        if (_matchView.m_uiMatch != null)
        {
            // Pushes the remaining time once more so the display shows the final value instead of
            // the last frame's value.
            _matchView.m_uiMatch.UpdateGameTime((float)_gameTime.remainingTime);
        }
    }

    //GameTime.IListener
    void GameTime.IListener.OnAttackTimeUp()
    {
        if (_matchView.m_uiMatch != null)
        {
            // Zeroes the attack display with both flags false, the same call OnMatchTimeUp makes.
            _matchView.m_uiMatch.Update24CountTime(0f, false, false);
        }
    }

    //MatchStateMachine.IListener
    void MatchStateMachine.IListener.OnEnterState(MatchState lastState, MatchState state)
    {
        // Timeout and Free hide the attack counter; Begin and Check show it only when someone
        // holds the ball and the counter is enabled. Any other state leaves the counter as it is.
        switch (state.m_eState)
        {
            case MatchState.State.Timeout:
            case MatchState.State.Free:
                {
                    if (_matchView.m_uiMatch != null)
                    {
                        _matchView.m_uiMatch.Show24CounterUI(false);
                    }
                }
                break;
            case MatchState.State.Begin:
            case MatchState.State.Check:
                {
                    UBasketball pBall = _matchView.match.mCurScene.mBall;
                    if (null != pBall && null != pBall.m_owner)
                    {
                        if (_matchView.m_uiMatch != null)
                        {
                            if (_gameTime.m_game24CountEnable == true)
                            {
                                _matchView.m_uiMatch.Show24CounterUI(true);
                            }
                        }
                    }
                }
                break;
        }
    }

    //MatchStateMachine.IListener
    void MatchStateMachine.IListener.OnExitState(MatchState state)
    {
    }

    //GameMatch.IListener
    void GameMatch.IListener.OnPlayerBuilt(Player player)
    {
    }

    //GameMatch.IListener
    void GameMatch.IListener.OnMainRoleChanged(string acc_id, Player prevMainRole, Player curMainRole)
    {
    }

    //GameMatch.IListener
    void GameMatch.IListener.OnScoreChanged(bool isHome, int delta)
    {
    }

    //GameMatch.IListener
    void GameMatch.IListener.OnCriticalShoot(bool isMatchOver)
    {
    }

    //GameMatch.IListener
    void GameMatch.IListener.OnSwitchRole()
    {
        // After a role switch the counter is shown whenever the ball has an owner, without
        // consulting m_game24CountEnable.
        UBasketball pBall = _matchView.match.mCurScene.mBall;
        if (null != pBall && null != pBall.m_owner)
        {
            if (_matchView.m_uiMatch != null)
            {
                _matchView.m_uiMatch.Show24CounterUI(true);
            }
        }
    }

    //GameMatch.IListener
    void GameMatch.IListener.OnCheckBall()
    {
    }

    //GameMatch.IListener
    void GameMatch.IListener.OnEndCheckBall()
    {
    }

    void GameMatch.IListener.OnBegin()
    {
    }

    void GameMatch.IListener.OnSkillFailed(Player player, Command cmd, SkillFailReason reason)
    {
    }

    void GameMatch.IListener.OnGhostTrigger(Player player, bool param, Number time)
    {
    }

    void GameMatch.IListener.OnAssumeDefendTarget()
    {
    }

    public override string name { get { return "GameTimeView"; } }

    protected override void RegisterListeners()
    {
         // Registers on the match, its state machine and its GameTime; UnregisterListeners removes
         // them in reverse order.
         _matchView.match.AddListener(this);
         _matchView.match.m_stateMachine.AddListener(this);

        // GameTime.IListener
        _matchView.match.m_gameTime.AddListener(this);
    }

    protected override void UnregisterListeners()
    {
        // GameTime.IListener
        _matchView.match.m_gameTime.RemoveListener(this);

        _matchView.match.m_stateMachine.RemoveListener(this);
         _matchView.match.RemoveListener(this);
    }

    protected override void OnUpdate(float deltaTime)
    {
        base.OnUpdate(deltaTime);

        // 比赛倒计时在计数
        if (!_gameTime.m_gameMatchCountStop && _gameTime.m_gameMatchCountEnable && !_gameTime.m_bOverTime)
        {
            // The match display updates only while the match clock is enabled and counting and the
            // game is not in overtime.
            if (_matchView.m_uiMatch != null)
            {
                _matchView.m_uiMatch.UpdateGameTime((float)_gameTime.remainingTime);
            }
        }

        // 进攻倒计时在计数
        if (!_gameTime.m_count24TimeStop && _gameTime.m_game24CountEnable)
        {
            // The attack display updates while the attack clock is counting, provided the match
            // clock is enabled or the game is in overtime.
            if (_gameTime.m_gameMatchCountEnable || _gameTime.m_bOverTime)
            {
                if (_matchView.m_uiMatch != null)
                {
                    _matchView.m_uiMatch.Update24CountTime((float)_gameTime.m_count24Time, false, false);
                }
            }
        }

        // Sounds are checked every frame; TryPlay's per-sound interval keeps the repeats apart.
        PlayTimeSound();
    }
    private void PlayTimeSound()
    {
      
        // float.MaxValue means no pre-start countdown is running; it lies outside both ranges
        // tested later, so neither preStart nor tick plays.
        float stateBeginCountTime = float.MaxValue;
        if (_matchView.match.m_stateMachine.m_curState != null && 
            _matchView.match.m_stateMachine.m_curState.m_eState == MatchState.State.Begin)
        {
            stateBeginCountTime = (float)((MatchStateBegin)_matchView.match.m_stateMachine.m_curState).countTime;
        }
        else if (_matchView.match.m_stateMachine.m_curState != null && 
            _matchView.match.m_stateMachine.m_curState.m_eState == MatchState.State.TipOff)
        {
            // TipOff counts down, so 3 minus the remaining time gives the elapsed time. For
            // example, 1.2 s left gives 1.8, which falls in the preStart range.
            stateBeginCountTime = 3f - (float)((MatchStateTipOff)_matchView.match.m_stateMachine.m_curState).countDownTime;
        }

        PlayTimeSound((float)_gameTime.remainingTime, (float)_gameTime.m_count24Time, stateBeginCountTime);

    }

    /// <summary>
    /// Rate limiter for a single sound id.
    /// </summary>
    class TimeSoundProperty
    {
        public int sound;
        private float _interval;
        private float _lastPlayTime;
        public TimeSoundProperty(int sound, float interval)
        {
            this.sound = sound;
            _interval = interval;
            // Starting at -1 means the first play needs Time.time greater than the interval minus
            // 1; with interval 10, that is after 9 seconds of game time.
            _lastPlayTime = -1f;
        }
        public bool CanPlay
        {
            get
            {
                // The comparison is strict: with interval 10, a sound played at t=20 can play
                // again only after t=30.
                return Time.time - _lastPlayTime > _interval;
            }
        }
        public void TryPlay()
        {
            if (!CanPlay)
                return;

            Singleton<MatchSoundPlayer>.Instance.PlaySound(sound);
            // The timestamp is updated only on an actual play, so blocked attempts do not push the
            // next allowed time back.
            _lastPlayTime = Time.time;
           
        }
    }
   

    private void PlayTimeSound(float matchTime, float attackTime, float stateBeginCountTime)
    {
        // Practice matches play no clock sounds at all.
        if (_matchView.match.m_config.matchType == MatchType.Practice)
            return;

        // gameMatchStop is true while the match clock is enabled and counting; game24Cont also
        // requires the attack clock to be enabled and counting.
        bool gameMatchStop = !_gameTime.m_gameMatchCountStop && _gameTime.m_gameMatchCountEnable;
        bool game24Cont = !_gameTime.m_count24TimeStop && _gameTime.m_game24CountEnable && _gameTime.m_gameMatchCountEnable;

        //   10秒时结算：点CD倒计时滴答声，10秒后倒计时滴答声停止，攻防计时滴答声继续，若攻防时间小于10秒则以倒计时声为准，倒计时结束后攻防滴答声继续至终场；
        // 10秒时开局：点CD倒计时滴答声，10秒后倒计时滴答声停止，攻防计时滴答声继续；
        if (matchTime <= 10 && matchTime > 0 && matchTime != float.PositiveInfinity && gameMatchStop)
        {
            //攻防时间小于10秒则以倒计时声为准，倒计时结束后攻防滴答声继续至终场；
            if (attackTime <= 0)
            {
                //attack time over , check  98 delay 1s
                if (game24Cont)
                {
                    // In the last 10 seconds, with the attack clock at or below zero while still
                    // counting, shootTime plays instead of time2. The early return also skips the
                    // pre-start and number sounds for this frame.
                    _timeSoundDict[(int)AudioId.shootTime].TryPlay();
                    return;
                }
            }

            // 10秒时结算：点CD倒计时滴答声，10秒后倒计时滴答声停止
            _timeSoundDict[(int)AudioId.time2].TryPlay();
        }
        // 0秒是：点整体双回合  没有CDCD倒计时滴答声，10秒后攻防计时滴答声停止
        else if (matchTime <= 0 && matchTime != float.PositiveInfinity && gameMatchStop)
        {
            // Once the match clock reaches zero while still counting, time plays, at most once
            // every 5 seconds.
            _timeSoundDict[(int)AudioId.time].TryPlay();

        }
        // 攻防时间小于10秒则以倒计时声为准，倒计时结束后攻防滴答声继续至终场；
        else if (attackTime <= 3 && attackTime > 0 && game24Cont)
        {
            //aud_sfx_shootuiTimeAlert3s_unloop   //98秒到9.2秒  攻防丢失声
            _timeSoundDict[(int)AudioId.shootTime2].TryPlay();
        }
        // 把倒计时 2s的声音播放前先放
        else if (attackTime <= 0)
        {
            // This branch is reached when none of the branches above applies; shootTime plays only
            // while the attack clock is still counting.
            if (game24Cont)
            {
                _timeSoundDict[(int)AudioId.shootTime].TryPlay();
            }
        }

        // Pre-start window: an elapsed time below 3 plays preStart, values in (3,5] play tick, and
        // exactly 3 plays neither.
        if (stateBeginCountTime >= 0 && stateBeginCountTime < 3f)
        {
            _timeSoundDict[(int)AudioId.preStart].TryPlay();
        }
        else if (stateBeginCountTime > 3f && stateBeginCountTime <= 5f)
        {
            _timeSoundDict[(int)AudioId.tick].TryPlay();
        }
        /////倒数
        if (matchTime <= 5 && matchTime > 4 && game24Cont)
        {
            // The callouts use one-second windows that are open at the bottom, so matchTime 4.5
            // plays five and 3.2 plays four. Each callout requires game24Cont.
            _timeSoundDict[(int)AudioId.five].TryPlay();
        }
        else if (matchTime <= 4 && matchTime > 3)
        {
            if (game24Cont)
            {
                _timeSoundDict[(int)AudioId.four].TryPlay();
            }

        }

        // This chain is separate from the five/four chain, but the ranges do not overlap, so at
        // most one number plays per frame.
        if (matchTime <= 3 && matchTime > 2 && game24Cont)
        {
            _timeSoundDict[(int)AudioId.three].TryPlay();
        }
        else if (matchTime <= 2 && matchTime > 1 && game24Cont)
        {
             _timeSoundDict[(int)AudioId.two].TryPlay();
        }
        else if (matchTime <= 1 && matchTime > 0)
        {
            if (game24Cont)
            {
                _timeSoundDict[(int)AudioId.one].TryPlay();
            }
        }
    }

    /// <summary>
    /// Filled in the constructor, keyed by sound id.
    /// </summary>
    private Dictionary<int, TimeSoundProperty> _timeSoundDict = null;

    private GameTime _gameTime;
    //MatchView
    private MatchView _matchView = null;
}
