/*
 * Drives a voice toolbar with a microphone button and a speaker button. Each click flips a flag
 * whose setter swaps that button's icons and recomputes game audio volumes. Whenever either flag
 * is off, background music (and, during a match, effects and narration) is capped at VOICE_VALUE;
 * with both on they return to full volume. Awake must find the Mic and Speaker children before
 * click handlers are attached. FreshPassTime, called from outside, shows the optional SpeakerTip
 * once while the speaker is off and hides it after a configured delay.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// GCloudVoice tool bar.
/// </summary>
internal class GCloudVoiceToolBar : MonoBehaviour
{
    /// <summary>
    /// TipState
    /// </summary>
    enum TipState
    {
        /// <summary>
        /// The tip state only moves forward: NONE (the field's default) to SHOW to FINISH, so the
        /// tip appears at most once per toolbar.
        /// </summary>
        TIP_STATE_NONE     	= 0x00,
        TIP_STATE_SHOW 		= 0x01,
        TIP_STATE_FINISH	= 0x02
    }
    /// <summary>
    /// Volume ceiling applied to the game channels while mic or speaker is off; channels already
    /// quieter are left alone.
    /// </summary>
    private const float VOICE_VALUE = 0.2f;
    private bool _micEnable = true;
    private Transform _micActiveIcon;
    private Transform _micDeactiveIcon;
    private Transform _micToggleButton;

    private bool _speakerEnable = true;
    private Transform _speakerActiveIcon;
    private Transform _speakerDeactiveIcon;
    private Transform _speakerButton;

    private GameObject _speakerTip;
    private GameObject _voiceBar;
	//添加的标志位，用来判断是否已经提示过
	private TipState tipState;

    /// <summary>
    /// mic
    /// </summary>
    private bool micEable
    {
        get
        {
            return _micEnable;
        }

        set
        {
            // The field is stored before ToggleMic so that SetBgmValue, which reads both
            // properties, sees the new value.
            _micEnable = value;
            ToggleMic(_micEnable);
        }
    }
    /// <summary>
    /// speaker
    /// </summary>
    private bool speakerEable
    {
        get
        {
            return _speakerEnable;
        }

        set
        {
            _speakerEnable = value;
            ToggleSpeaker(_speakerEnable);
        }
    }

    void Awake()
    {
        _voiceBar = gameObject;
        UIParse();

        AddEvent();
    }

    // Use this for initialization
    void Start()
    {

    }

    void OnEnable()
    {

    }

    /// <summary>
    /// OnDisable
    /// </summary>
    public void OnDisable()
    {

    }

    public void ReSetState(bool speaker, bool voice)
    {
       // Speaker is applied before mic, so the mic's cascade decides the final icons:
       // ReSetState(true, false) ends with both buttons showing their Icon child and the bgm
       // lowered, while _speakerEnable stays true.
       speakerEable = speaker;
       micEable = voice;
    }
    
    /// <summary>
    /// UIParse
    /// </summary>
    private void UIParse()
    {
        // Mic and Speaker children are required because their results are dereferenced later;
        // SpeakerTip is optional and starts hidden.
        _micActiveIcon = transform.FindChild("Mic/Icon");
        _micDeactiveIcon =transform.FindChild("Mic/Icon2");
        _micToggleButton = transform.FindChild("Mic");

        _speakerActiveIcon = transform.FindChild("Speaker/Icon");
        _speakerDeactiveIcon = transform.FindChild("Speaker/Icon2");
        _speakerButton = transform.FindChild("Speaker");

        Transform speakerTip = transform.FindChild("SpeakerTip");
        if (speakerTip != null)
        {
            _speakerTip = speakerTip.gameObject;
            _speakerTip.SetActive(false);
        }
    }

    /// <summary>
    /// AddEvent
    /// </summary>
    private void AddEvent()
    {
        // Needs UIParse to have run first, and replaces any earlier onClick on these objects.
        UIEventListener.Get(_micToggleButton.gameObject).onClick = OnMicButtonClicked;
        UIEventListener.Get(_speakerButton.gameObject).onClick = OnSpeakerButtonClicked;
    }

    /// <summary>
    /// ToggleMic
    /// </summary>
    /// <param name="value"></param>
    private void ToggleMic(bool value)
    {
        Debug.Log("mic:" + value);
        SetBgmValue();
        // Turning the mic off also switches the speaker icons, but only the icons: _speakerEnable
        // keeps its value. The cascade stops here because ToggleSpeaker(false) does not call back.
        if (!value)
        {
            ToggleSpeaker(false);
        }
        // Icon is shown when value is false and Icon2 when it is true.
        _micActiveIcon.gameObject.SetActive(!value);
        _micDeactiveIcon.gameObject.SetActive(value);
    }

    /// <summary>
    /// ToggleSpeaker
    /// </summary>
    /// <param name="value"></param>
    private void ToggleSpeaker(bool value)
    {
        Debug.Log("speaker:" + value);
        SetBgmValue();
        // Turning the speaker on switches the mic icons on without touching _micEnable;
        // ToggleMic(true) does not call back, so there is no loop.
        if (value)
        {
            ToggleMic(true);
        }
        _speakerActiveIcon.gameObject.SetActive(!value);
        _speakerDeactiveIcon.gameObject.SetActive(value);
    }

    void SetBgmValue()
    {
        // Example: bgm at 0.8 with the mic off drops to 0.2, while bgm at 0.1 stays at 0.1. Match
        // effects and narrator are only touched during GAME_STATE_GAME.
        if (!speakerEable || !micEable)
        {

            if (AudioManager.Instance.m_BgmChannel.volume > VOICE_VALUE)
            {
                AudioManager.Instance.m_BgmChannel.volume = VOICE_VALUE;
            }
            if (GameSystemSateManager.GameState == GameSystemSateManager.GameSystemSate.GAME_STATE_GAME)
            {
                if (AudioManager.Instance.m_matchEffectChannel.volume > VOICE_VALUE)
                {
                    AudioManager.Instance.m_matchEffectChannel.volume = VOICE_VALUE;
                }

                if (AudioManager.Instance.m_narratorChannel.volume > VOICE_VALUE)
                {
                    AudioManager.Instance.m_narratorChannel.volume = VOICE_VALUE;
                }
            }
        }
        else
        {
            // Channels are reset to full volume, not restored to their earlier levels.
            AudioManager.Instance.m_BgmChannel.volume = 1;
            if (GameSystemSateManager.GameState == GameSystemSateManager.GameSystemSate.GAME_STATE_GAME)
            {
                AudioManager.Instance.m_matchEffectChannel.volume = 1;
                AudioManager.Instance.m_narratorChannel.volume = 1;
            }
        }
    }
    /// <summary>
    /// OnMicButtonClicked
    /// </summary>
    /// <param name="go"></param>
    private void OnMicButtonClicked(GameObject go)
    {
        micEable = !micEable;
    }

    /// <summary>
    /// OnSpeakerButtonClicked
    /// </summary>
    /// <param name="go"></param>
    private void OnSpeakerButtonClicked(GameObject go)
    {
        speakerEable = !speakerEable;
    }

	public void FreshPassTime(float passTime) {
		// Nothing happens while the bar is inactive, after the tip has finished, or while the
		// speaker is on. While the tip is showing, further calls also do nothing.
		if (_voiceBar.activeInHierarchy) {
			if (tipState == TipState.TIP_STATE_FINISH || speakerEable) {
				return;
			}
			if(tipState == TipState.TIP_STATE_NONE) {
                tipState = TipState.TIP_STATE_SHOW;
                if (_speakerTip !=null) {
                    _speakerTip.SetActive(true);
                    StartCoroutine(DelayShow());
                } else {
                    // Without a SpeakerTip child the state jumps straight to FINISH, so later
                    // calls return early.
                    tipState = TipState.TIP_STATE_FINISH;
                }
            }
		}
	}

	IEnumerator DelayShow() {
        // The delay is the talkingtipdelay config value in whole seconds. The coroutine runs on
        // this component.
        yield return new WaitForSeconds((float)(GameSystem.Instance.CommonConfig.GetUInt("talkingtipdelay")));
        tipState = TipState.TIP_STATE_FINISH;
        if (_speakerTip != null) {
          _speakerTip.SetActive(false);
        }
    }
}
