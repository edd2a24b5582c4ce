/*
 * Shows a full-screen blocking overlay while the game waits for a server reply, and recovers when
 * the reply never comes. ShowWait activates the panel and starts counting, and a delayed
 * _StartWait then reveals the spinner. Update adds frame time until StopWait or the timeout. On
 * timeout it shows a tip, closes the connections and, unless the wait was UI-only, starts a
 * reconnect. The object survives scene loads and is reused for every wait.
 */
using UnityEngine;
using MatchCore;
using telnorix.proto.msg;


public class UIWait : MonoBehaviour
{
    /// <summary>
    /// Used when the config gives no positive delay, so the spinner then appears on the next Invoke
    /// tick.
    /// </summary>
    private const float MIN_DELAY_TIME_DEFAULT = 0.0f; //等待小菊花启动的最小时间

    /// <summary>
    /// True from an accepted ShowWait until StopWait; while true, further ShowWait calls are
    /// ignored.
    /// </summary>
    public bool m_bWaiting { get; private set; }
    private float m_timeout;
    private float m_timeoutCount;
    private Transform mask;
    private GameObject goLoadingNubmer;
    private bool m_bUIOnly;
    /// <summary>
    /// A negative value means the config has not been read yet, so the getter retries on each
    /// access until CommonConfig exists.
    /// </summary>
    private float m_configDelay = -1.0f;
    private string timeoutTip = string.Empty;
    private float configDelay
    {
        get
        {
            if (m_configDelay < 0 && GameSystem.Instance.CommonConfig != null)
            {
                m_configDelay = GameSystem.Instance.CommonConfig.GetFloat("gUIWaitDelay");
            }

            // A config value of zero or below falls back to the default, so the result is never
            // negative.
            return (m_configDelay > 0) ? m_configDelay : MIN_DELAY_TIME_DEFAULT;
        }
    }

    void Awake()
    {
        if (UIManager.Instance != null && UIManager.Instance.m_uiRoot != null)
        {
            this.transform.localScale = UIManager.Instance.m_uiRoot.transform.localScale;
        }

        this.gameObject.name = "UIWait";
        this.mask = this.transform.FindChild("Mask");
        this.goLoadingNubmer = this.transform.FindChild("Loading_Number").gameObject;
        UIPanel panel = GetComponent<UIPanel>();
        // NGUI draws higher-depth panels on top, so this overlay covers and blocks other UI.
        panel.depth = 100000;
        DontDestroyOnLoad(gameObject);
    }

    void Start()
    {
        if (GameSystem.Instance.CommonConfig != null)
        {
            m_configDelay = GameSystem.Instance.CommonConfig.GetFloat("gUIWaitDelay");
        }
    }

    void Update()
    {
        if (!m_bWaiting)
        {
            return;
        }

        // A negative timeout means the wait lasts until StopWait.
        if (this.m_timeout < 0)
        {
            return;
        }

        this.m_timeoutCount += Time.deltaTime;
        if (this.m_timeoutCount > this.m_timeout)
        {
            // The tip text is looked up once and cached for later timeouts.
            if (string.IsNullOrEmpty(timeoutTip))
            {
                timeoutTip = CommonFunction.GetConstString("WT_RSP_TIMEOUT");
            }

            StopWait();
            CommonFunction.ShowTip(timeoutTip);
            if (GameSystem.Instance.mNetworkManager.m_loginConn != null)
            {
                GameSystem.Instance.mNetworkManager.CloseLoginConn();
            }
            // The platform connection is kept during a match and closed only in other game states.
            if (GameSystem.Instance.mNetworkManager.m_platConn != null && GameSystem.Instance.mNetworkManager.CurrentGameState != GameState.InGame)
            {
                GameSystem.Instance.mNetworkManager.ClosePlatConn();
            }
            
            Debug.LogWarning("UIWait wait time out");
            // UI-only waits stop after the tip and never try to reconnect.
            if (m_bUIOnly)
            {
                return;
            }
            HandleWaitTimeOut();
        }
    }

    void _StartWait()
    {
        this.goLoadingNubmer.SetActive(true);
        if(this.mask != null){                
            // Raises the mask's alpha, so the overlay visibly darkens once the delay has passed.
            this.mask.GetComponent<UISprite>().color = new Color32(1, 0, 0, 180);
        }
    }

    void _EnablePanel()
    {
        if (this.gameObject == null)
        {
            return;
        }
        
        // An already active panel keeps its look, and only its timeout counter is reset.
        if (!this.gameObject.activeInHierarchy)
        {
            if (UIManager.Instance != null && UIManager.Instance.m_uiRoot != null)
            {
                this.transform.localScale = UIManager.Instance.m_uiRoot.transform.localScale;
            }
            else
            {
                // Without a UI root the panel stays hidden and the counter is not reset.
                return;
            }
            this.goLoadingNubmer.SetActive(false);
            this.gameObject.SetActive(true);
            if (this.mask != null)
            {
                // A nearly transparent mask blocks input at once, before the spinner shows.
                mask.GetComponent<UISprite>().color = new Color32(1, 0, 0, 2);
            }
        }
        this.m_timeoutCount = 0f;
    }

    void _Hide()
    {
        this.gameObject.SetActive(false);
    }

    /// <summary>
    /// <para>显示黑屏菊花界面。</para>
    /// <para>如果指定了界面元素的动作预等待时间(ActionDelay)，则当等待后还未调用StopWait()，则菊花才会显示。</para>
    /// <para>反之，菊花立即显示。</para>
    /// </summary>
    public void ShowWait(bool bUIOnly = false, float ActionDelay = -1.0f, float timeout = 16.0f) //timeout < 0表示没有超时，timeout默认16秒
    {
        // While the network loading screen plays, the call does nothing and m_bWaiting stays
        // false.
        if (UIManager.Instance.m_uiNetLoading.play)
        {
            return;
        }
        if (m_bWaiting)
        {
            return;
        }

        m_bWaiting = true;
        _EnablePanel();
        this.m_timeout = timeout;
        // The spinner delay is the larger of ActionDelay and configDelay: with a config value of
        // 0.5, the default -1 gives 0.5 s and ActionDelay 2 gives 2 s.
        this.Invoke("_StartWait", (ActionDelay < configDelay) ? configDelay : ActionDelay);
        m_bUIOnly = bUIOnly;
    }

    public void StopWait()
    {
        m_bWaiting = false;
        this.gameObject.SetActive(false);
    }

    void HandleWaitTimeOut()
    {
        if (GameSystem.Instance.mNetworkManager.m_platConn == null)
        {
            return;
        }

        ResendPack _pack;
        // A pending unanswered message is only logged, and the reconnect below follows either way.
        if (GameSystem.Instance.mNetworkManager.m_platConn.TryGetUnhandledMsg(out _pack))
        {
            Debug.LogWarningFormat("Unhandled pack:{0} found.", (MsgID)_pack.msgID);
        }

        
        Debug.Log("===>>>> Reconnect");
        UIManager.Instance.m_uiNetLoading.ReconnectToPS();

        return;
    }
}
