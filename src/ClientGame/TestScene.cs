/*
 * Debug overlay for a match scene. In the editor, holding both mouse buttons toggles a small
 * window, with a one-second cooldown. Each button in the window flips one display flag and applies
 * it. The flags cover audiences, players, audience shadows, real-time light shadows and lights.
 * The first three act through the current match view and only change while a match exists.
 */
using UnityEngine;

namespace ClientGame
{
    public class TestScene : MonoBehaviour
    {
        const float WIN_WIDTH = 200;
        const float WIN_HEIGHT = 100;
        /// <summary>
        /// Hidden at start; OnGUI draws nothing until Update flips it.
        /// </summary>
        private bool m_IsShowUI = false;
		
        // --------------------Show Content---------------------------
        private bool m_IsShowNpc = true;
        private bool m_IsShowPlayer = true;
        private bool m_IsShowNpcShadow = true;
        /// <summary>
        /// Starts false, so the first click turns hard shadows on for every light.
        /// </summary>
        private bool m_IsShowRuntimeShadow = false;
        private bool m_IsShowLight = true;
        // ---------------------

        void Start()
        {
        }

        void OnGUI()
        {
            if (!m_IsShowUI)
            {
                return;
            }

            // Centers the window horizontally at the top of the screen, e.g. a 1280-pixel-wide
            // screen gives left = 540.
            float left = (Screen.width - WIN_WIDTH)/2;
            float top = 0;

            GUILayout.Window(0, new Rect(left, top, WIN_WIDTH, WIN_HEIGHT), (id) =>
            {
                // The label offers the opposite of the current state: show when hidden, hide when
                // shown.
                if (GUILayout.Button(string.Format("{0}观众", (!m_IsShowNpc)? "显示":"隐藏")))
                {
                    var client = GameSystem.Instance.mClient;
                    // The flag flips only when a current match and scene exist, so a click outside
                    // a match leaves both the label and the view unchanged.
                    if (null != client && null != client.mCurMatch && null != client.mCurMatch.mCurScene)
                    {
                        m_IsShowNpc = !m_IsShowNpc;
                        client.mCurMatchView.sceneView.ShowAudiences(m_IsShowNpc);
                    }
                }
                if (GUILayout.Button(string.Format("{0}玩家", (!m_IsShowPlayer) ? "显示" : "隐藏")))
                {
                    var client = GameSystem.Instance.mClient;
                    // Checks the player manager rather than the scene before showing or hiding
                    // players.
                    if (null != client && null != client.mCurMatch && null != client.mCurMatch.playerMgr)
                    {
                        m_IsShowPlayer = !m_IsShowPlayer;
                        client.mCurMatchView.ShowPlayers(m_IsShowPlayer);
                    }
                }
                if (GUILayout.Button(string.Format("{0}观众影子", (!m_IsShowNpcShadow) ? "显示" : "隐藏")))
                {
                    var client = GameSystem.Instance.mClient;
                    if (null != client && null != client.mCurMatch && null != client.mCurMatch.mCurScene)
                    {
                        m_IsShowNpcShadow = !m_IsShowNpcShadow;
                        client.mCurMatchView.sceneView.ShowAudiencesShadows(m_IsShowNpcShadow);
                    }
                }
                if (GUILayout.Button(string.Format("{0}实际影子", (!m_IsShowRuntimeShadow) ? "显示" : "隐藏")))
                {
                    m_IsShowRuntimeShadow = !m_IsShowRuntimeShadow;
                    ShowRuntimeShadow(m_IsShowRuntimeShadow);
                }
                if (GUILayout.Button(string.Format("{0}灯光", (!m_IsShowLight) ? "显示" : "隐藏")))
                {
                    m_IsShowLight = !m_IsShowLight;
                    ShowLight(m_IsShowLight);
                }
            }, "TestScene");
        }

        private void ShowRuntimeShadow(bool isShow)
        {
            // Scans every active GameObject on each click and switches each Light between hard
            // shadows and no shadows.
            GameObject[] gos = FindObjectsOfType<GameObject>();
            if (null != gos)
            {
                for (int i = 0; i < gos.Length; i++)
                {
                    Light l = gos[i].GetComponent<Light>();
                    if (null != l)
                        l.shadows = isShow ? LightShadows.Hard : LightShadows.None;
                }
            }
        }

        private void ShowLight(bool isShow)
        {
            GameObject[] gos = FindObjectsOfType<GameObject>();
            if (null != gos)
            {
                for (int i = 0; i < gos.Length; i++)
                {
                    Light l = gos[i].GetComponent<Light>();
                    // Disables only the Light component; its GameObject stays active.
                    if (null != l)
                        l.enabled = isShow;
                }
            }
        }


        // -------------------------------

        private float CoolDown_;

        void Update()
        {
            if (Application.isEditor)
            {
                if (Input.GetMouseButton(0) && Input.GetMouseButton(1))
                {
                    // Both buttons stay held across many frames, and the cooldown limits the
                    // toggle to once per second. E.g. if held from 2.0 s, it flips at 2.0 and
                    // again on the first frame after 3.0 s.
                    if (Time.time - CoolDown_ > 1.0f)
                    {
                        m_IsShowUI = !m_IsShowUI;
                        CoolDown_ = Time.time;
                    }
                }
            }
            else
            {
                if (Input.touchCount >= 3)
                {
                    if (Time.time - CoolDown_ > 1.0f)
                    {
                        CoolDown_ = Time.time;
                    }
                }
            }
        }
    }
}
