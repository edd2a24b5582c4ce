/*
 * Shows a network-quality icon and a millisecond label, coloured green, yellow or red by
 * configurable ping thresholds. A scheduler timer refreshes the display from average latency, and
 * LateUpdate also refreshes it at once when the real game-server ping jumps by more than the
 * configured gap. Both paths feed OnUpdatePing, which picks the sprite from the connection type
 * and the ping tier.
 */
using UnityEngine;
using telnorix.proto.msg;

public class ButtonWifi : MonoBehaviour 
{
    UISprite uiIcon;
    UILabel uiMs;
    float lastPing = 0.0f;
    double greenMax;
    double yellowMax;

    Color cGreen;
    Color cYellow;
    Color cRed;

    bool visible = false;

    int lastRealPing = 0;
    private int pingGap = 50;

    void Awake()
    {
        //获取变量
        uiIcon = transform.FindChild("Icon").GetComponent<UISprite>();
        uiMs = transform.FindChild("Num").GetComponent<UILabel>();
        //读取配置文件
        greenMax = double.Parse(GameSystem.Instance.CommonConfig.GetString("gNetStateGreen")); 
        yellowMax = double.Parse(GameSystem.Instance.CommonConfig.GetString("gNetStateYellow"));
        // Replaces the default gap of 50 with the configured value; int.Parse and double.Parse
        // throw if these config strings are not numbers.
        pingGap = int.Parse(Singleton<ConfigManager>.Instance.GetConfig<CommonConfig>().GetString("gPingWaveGap"));

        cGreen = new Color(0,1,0, 1f);
        cYellow = new Color(1, 0.9215686f, 0.01568628f, 1f);
        cRed = new Color(1f, 0f, 0f, 1f);

        // Hidden until the first OnUpdatePing call shows them.
        uiIcon.gameObject.SetActive(false);
        uiMs.gameObject.SetActive(false);
    }
	void Start () 
    {
        // Registered with a 3-second interval and also called once now so the icon appears without
        // waiting; OnDestroy removes the same callback.
        Scheduler.Instance.AddTimer(3f, true, TimeCallBack);
        TimeCallBack();
	}
    void OnDestroy()
    {
        Scheduler.Instance.RemoveTimer(TimeCallBack);
    }
    void LateUpdate()
    {
        NetworkConn conn = GameSystem.Instance.mNetworkManager.m_gameConn;
        if (conn != null && conn.m_type == NetworkConnType.eGameServer)
        {
            // 直接用真实延迟来判断
            if(Mathf.Abs(Singleton<NetworkProfiler>.Instance.m_gameRealPing - lastRealPing) > pingGap)
            {
                OnUpdatePing(Singleton<NetworkProfiler>.Instance.m_gameRealPing);
            }
            // Stored every frame, so the gap is measured against the previous frame's value, not
            // against the last displayed one.
            lastRealPing = Singleton<NetworkProfiler>.Instance.m_gameRealPing;
        }
    }

    void TimeCallBack()
    {
        NetworkConn conn = GameSystem.Instance.mNetworkManager.m_gameConn;
        if (conn != null)
        {
            // Game latency is used only while on a game server and not watching a match; watching
            // and every other case report platform latency.
            if (conn.m_type == NetworkConnType.eGameServer)
            {
                GameMatch match = GameSystem.Instance.mClient.mCurMatch;
                if (match != null && match.isWatching)
                {
                    //观战使用平台
                    OnUpdatePing(Singleton<NetworkProfiler>.Instance.m_platAvgLatency);
                }
                else
                {
                    //游戏使用游戏
                    OnUpdatePing(Singleton<NetworkProfiler>.Instance.m_gameAvgLatency);
                }
            }
            else
            {
                //非游戏用平台
                OnUpdatePing(Singleton<NetworkProfiler>.Instance.m_platAvgLatency);
            }
        }
        else
        {
                OnUpdatePing(Singleton<NetworkProfiler>.Instance.m_platAvgLatency);
        }
    }

    void OnUpdatePing(int avg_ping)
    {
        bool isWifi = ThirdPartManager.Instance.IsWifi();
        bool isfreeflow = GameSystem.Instance.mNetworkManager.m_freeFlow;

        // Sprite name part: "0" for wifi, "l" for mobile with free flow, "g" for other mobile.
        string typeStr = "0";
        if (!isWifi)
        {
            typeStr = isfreeflow ? "l" : "g";
        }

        // A higher trailing digit means a better signal. The thresholds use strict less-than, so
        // with greenMax 100 a ping of exactly 100 falls into the yellow tier and shows "hall2_02"
        // on wifi.
        if(avg_ping < greenMax)
        {
            uiIcon.spriteName = string.Format("hall2_{0}3", typeStr);
            uiIcon.MakePixelPerfect();
            uiMs.color = cGreen;
        }
        else if(avg_ping < yellowMax)
        {
            uiIcon.spriteName = string.Format("hall2_{0}2", typeStr);
            uiIcon.MakePixelPerfect();
            uiMs.color = cYellow;
        }
        else
        {
            uiIcon.spriteName = string.Format("hall2_{0}1", typeStr);
            uiIcon.MakePixelPerfect();
            uiMs.color = cRed;
        }

        if (visible == false)
        {
            uiIcon.gameObject.SetActive(true);
            uiMs.gameObject.SetActive(true);
            visible = true;
        }
        uiMs.text = string.Format("{0}ms", avg_ping);
    }
}
