/*
 * Runs the playback bar. The play/pause and speed buttons raise OnPlayChange and OnChangeSpeed,
 * which UIWatch hooks to WatchManager, while WatchManager can push a play state back through
 * TogglePlayHanlder. TurnController's OnTurnPlayed feeds SetProgressData, which moves the progress
 * bar, writes elapsed/total time and drops speed to 1X when no valid data remains. A repeating
 * 3-second timer asks for more frames whenever buffered data runs out, and starts a single
 * platform reconnect if that link is down.
 */
using System;
using System.Collections.Generic;
using System.Text;

using UnityEngine;


    public class UIWatchPlayBar : MonoBehaviour
    {
        UIButton _playBtn;
        UISprite _playBtnSpr;
        UIButton _speedUpBtn;
        UIButton _speedCutBtn;
        UILabel _speedLabel;
        UILabel _playTimeLabel;

        UIProgressBar _playProgressBar;

        /// <summary>
        /// Stops a second reconnect from starting while one is under way; RequestWatchFrames sets
        /// it, and only onServerConnected clears it.
        /// </summary>
        bool _isReconnting = false;

        public delegate void BarEventDelegate(int speed);
        public delegate void BarEventDelegate1(bool isPlay);

        public BarEventDelegate OnChangeSpeed;
        public BarEventDelegate1 OnPlayChange;

        /// <summary>
        /// The two speed buttons keep speed in the range 1 to MAX_SPEED.
        /// </summary>
        int MAX_SPEED = 4;
        int _playSpeed = 1;
        bool _isPlaying = true;

        StringBuilder timeBuilder = new StringBuilder();
        StringBuilder timeFormatBuilder = new StringBuilder();

        void Awake()
        {
            UIParse();
            AddEvent();
        }

        void Start()
        {
            RefreshBtnLabel();
            RefreshSpeedLabel();

            // Each subscription made here, including the timer, is removed in OnDestroy.
            Singleton<TurnController>.Instance.OnTurnPlayed += SetProgressData;

            Scheduler.Instance.AddTimer(3f, true, RequestWatchFrames);

            Singleton<WatchManager>.Instance.TogglePlayHanlder += TogglePlay;
            GameSystem.Instance.mNetworkManager.onServerConnected += _OnConnectServerSucc;
        }
        private void _OnConnectServerSucc(NetworkConnType serverType)
        {
            _isReconnting = false;
        }
        void Update()
        {

        }
    
        /// <summary>
        /// Called every 3 seconds. It does nothing without a current match, once WatchManager has
        /// loaded everything, or while valid data remains. Otherwise a lost platform link triggers
        /// one reconnect, and a connected game server gets a frame request with argument 0; if the
        /// platform is up but the game server is not, the tick does nothing.
        /// </summary>
        void RequestWatchFrames()
        {
            GameMatch currentMatch = GameSystem.Instance.mClient.mCurMatch;
            if (currentMatch == null)
            {
                return;
            }

            if (Singleton<WatchManager>.Instance.AllProcessLoaded)
            {
                return;
            }

            if (!Singleton<WatchManager>.Instance.HasVaildDataRemain)
            {
                if (!GameSystem.Instance.mNetworkManager.connPlat)
                {
                    if (!_isReconnting)
                    {
                        _isReconnting = true;
                        UIManager.Instance.m_uiNetLoading.ReconnectToPS();
                    }

                }
                else if (GameSystem.Instance.mNetworkManager.connGS)
                {
                    Singleton<WatchManager>.Instance.RequestWatchPlayFrame(0);
                }

            }
        }

        void OnDestroy()
        {
            Debug.LogFormat("UIWatchPlayerBar.OnDestory!");
            Scheduler.Instance.RemoveTimer(RequestWatchFrames);

            Singleton<TurnController>.Instance.OnTurnPlayed -= SetProgressData;

            Singleton<WatchManager>.Instance.TogglePlayHanlder -= TogglePlay;

            GameSystem.Instance.mNetworkManager.onServerConnected -= _OnConnectServerSucc;
        }

        void UIParse()
        {
            _playBtn = transform.FindChild("PlayBtn").GetComponent<UIButton>();
            _playBtnSpr = _playBtn.transform.GetComponent<UISprite>();

            _speedCutBtn = transform.FindChild("SpeedCut").GetComponent<UIButton>();
            _speedUpBtn = transform.FindChild("SpeedUp").GetComponent<UIButton>();
            _speedLabel = transform.FindChild("SpeedLabel").GetComponent<UILabel>();

            _playProgressBar = transform.FindChild("Bar/Progress").GetComponent<UIProgressBar>();
            _playTimeLabel = transform.FindChild("Bar/LabelNum").GetComponent<UILabel>();
        }

        void AddEvent()
        {
            UIEventListener.Get(_playBtn.gameObject).onClick = OnPlayClick;
            UIEventListener.Get(_speedCutBtn.gameObject).onClick = OnSpeedCutClick;
            UIEventListener.Get(_speedUpBtn.gameObject).onClick = OnSpeedUpClick;
        }

        /// <summary>
        /// Flips the local state and goes through TogglePlay, so clicks and WatchManager-driven
        /// changes share the same notify-and-redraw path.
        /// </summary>
        void OnPlayClick(GameObject go)
        {
            _isPlaying = !_isPlaying;

            TogglePlay(_isPlaying);
        }

        /// <summary>
        /// OnPlayChange fires even when WatchManager itself triggered the change, so the state set
        /// here is passed back to PlayStatusChanged when UIWatch has wired it.
        /// </summary>
        void TogglePlay(bool isPlaying)
        {
            _isPlaying = isPlaying;

            if (OnPlayChange != null)
            {
                OnPlayChange(_isPlaying);
            }

            RefreshBtnLabel();
        }

        void RefreshBtnLabel()
        {
            // normalSprite is set too, so NGUI's hover and press handling does not restore the old
            // icon.
            _playBtnSpr.spriteName = (_isPlaying) ? "watch_button6" : "watch_button5";
            _playBtn.normalSprite = (_isPlaying) ? "watch_button6" : "watch_button5";
        }

        void OnSpeedCutClick(GameObject go)
        {
            // At 1X the click is ignored and no event fires; speed-up behaves the same way at
            // MAX_SPEED.
            if (_playSpeed <= 1)
            {
                return;
            }

            _playSpeed--;
            RefreshSpeedLabel();
            if (OnChangeSpeed != null)
            {
                OnChangeSpeed(_playSpeed);
            }
        }

        void OnSpeedUpClick(GameObject go)
        {
            if (_playSpeed >= MAX_SPEED)
            {
                return;
            }

            _playSpeed++;
            RefreshSpeedLabel();
            if (OnChangeSpeed != null)
            {
                OnChangeSpeed(_playSpeed);
            }
        }

        void RefreshSpeedLabel()
        {
            _speedLabel.text = _playSpeed + "X";
        }

        /// <summary>
        /// Resets to 1X and notifies listeners, and skips both when speed is already 1X so no
        /// redundant event is sent.
        /// </summary>
        void BackToNormalSpeed()
        {
            if (_playSpeed == 1)
            {
                return;
            }

            _playSpeed = 1;
            RefreshSpeedLabel();

            if (OnChangeSpeed != null)
            {
                OnChangeSpeed(_playSpeed);
            }
        }

        /// <summary>
        /// A zero total shows the placeholder text and leaves the bar untouched, which avoids
        /// dividing by zero. For example, 125 of 600 seconds sets the bar to about 0.208 and the
        /// label to 02:05/10:00.
        /// </summary>
        public void SetProgressData(float curtValue, float maxValue)
        {
            if (maxValue == 0)
            {
                _playTimeLabel.text = "00:00 / 00:00";
                return;
            }

            _playProgressBar.value = curtValue / maxValue;

            if (timeBuilder.Length > 0)
            {
                timeBuilder.Remove(0, timeBuilder.Length);
            }

            // ConverTimeFormat reuses one builder, but each result is turned into a string and
            // appended before the next call clears it, so the two values do not clash.
            timeBuilder.Append(ConverTimeFormat(curtValue));
            timeBuilder.Append("/");
            timeBuilder.Append(ConverTimeFormat(maxValue));
            _playTimeLabel.text = timeBuilder.ToString();


            if (!Singleton<WatchManager>.Instance.HasVaildDataRemain)
            {
                BackToNormalSpeed();
            }
        }

        /// <summary>
        /// Truncates to whole seconds and pads each part to two digits; minutes are not capped at
        /// 59, so 3725 seconds gives 62:05.
        /// </summary>
        string ConverTimeFormat(float time)
        {
            int minute = (int)time / 60;
            int second = (int)time % 60;

            if (timeFormatBuilder.Length > 0)
            {
                timeFormatBuilder.Remove(0, timeFormatBuilder.Length);
            }

            if (minute < 10)
            {
                timeFormatBuilder.Append("0");
                timeFormatBuilder.Append(minute);
            }
            else
            {
                timeFormatBuilder.Append(minute);
            }
            timeFormatBuilder.Append(":");

            if (second < 10)
            {
                timeFormatBuilder.Append("0");
                timeFormatBuilder.Append(second);
            }
            else
            {
                timeFormatBuilder.Append(second);
            }

            return timeFormatBuilder.ToString();
        }
    
        /// <summary>
        /// Unsubscribes before nulling the builders, so SetProgressData cannot run on them
        /// afterwards; removing the same handler again in OnDestroy is a no-op for a C# event.
        /// </summary>
        public void Destory()
        {
            Singleton<TurnController>.Instance.OnTurnPlayed -= SetProgressData;

            timeFormatBuilder = null;
            timeBuilder = null;
        }
    
}
