/*
 * What shows over a player's head: the name (for the user's own players, or all when the league
 * names every player), the stamina bar and the shot's strength bar (the user's player shows
 * them), and the three-second counter; it follows the head and can be hidden as a whole.
 */
using UnityEngine;

public class PlayerInfoVisualizer
{
    public const string INFO = "prefab/indicator/playerInfo";
    public const string COUNTDOWN = "prefab/indicator/3SecCounter";
    private readonly Player m_player;
    private readonly PlayerView m_view;
    private readonly UIProgressBar m_stamina;
    private readonly UIProgressBar m_strength;
    private bool m_active = true;
    public GameObject goPlayerInfo { get; private set; }
    public GameObject goCountDown { get; private set; }

    public PlayerInfoVisualizer(Player player, PlayerView view)
    {
        m_player = player;
        m_view = view;
        goPlayerInfo = view.TryGetObject(INFO);
        goCountDown = view.TryGetObject(COUNTDOWN);
        goCountDown.SetActive(false);
        goPlayerInfo.transform.FindChild("Name").GetComponent<UILabel>().text = player.m_name;
        goPlayerInfo.transform.FindChild("Name").gameObject.SetActive(player.m_team == view.matchView.mainRole.m_team || view.EnableAllName());
        m_stamina = goPlayerInfo.transform.FindChild("Stamina").GetComponent<UIProgressBar>();
        m_strength = goPlayerInfo.transform.FindChild("Strength").GetComponent<UIProgressBar>();
        ShowStaminaBar(false);
        ShowStrengthBar(false);
    }

    public void SetActive(bool active)
    {
        m_active = active;
        goPlayerInfo.SetActive(active);
    }

    public void ShowStaminaBar(bool show)
    {
        m_stamina.gameObject.SetActive(show);
    }

    public void ShowStrengthBar(bool show)
    {
        m_strength.gameObject.SetActive(show);
    }

    /// <summary>The bars: the stamina left, the strength of a shot being aimed.</summary>
    public void Update()
    {
        m_stamina.value = (float)(m_player.m_stamina.m_curStamina / m_player.m_stamina.m_maxStamina);
        PlayerState state = m_player.m_StateMachine.m_curState;
        m_strength.value = state != null && state.m_eState == PlayerState.State.PrepareToShoot
            ? ((PlayerState_PrepareToShoot)state).strength : 0f;
    }

    public void LateUpdate()
    {
        if (!m_active || m_view.model == null) return;
        Vector3 top = m_view.model.head.position + Vector3.up * 0.5f;
        goPlayerInfo.transform.position = top;
        goCountDown.transform.position = top + Vector3.up * 0.3f;
    }

    public void Destroy()
    {
        m_view.ReleaseObject(goPlayerInfo, INFO);
        m_view.ReleaseObject(goCountDown, COUNTDOWN);
    }
}
