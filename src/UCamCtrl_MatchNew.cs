/*
 * The match camera: it looks at the player the user plays (m_trLook) from behind and above,
 * moving there at its speed (or at once), and zooms in on a point for a dunk, a goal or a close-up
 * until the zoom is let go. It shakes for a moment on a hard dunk. m_Staying tells that it has
 * arrived.
 */
using UnityEngine;

public class UCamCtrl_MatchNew : MonoBehaviour
{
    /// <summary>A point the camera comes close to, and how close.</summary>
    public class Zoom
    {
        public bool zooming { get; private set; }
        public Vector3 target { get; private set; }
        public ZoomType type { get; private set; }

        public void SetZoom(Vector3 target, ZoomType type)
        {
            this.target = target;
            this.type = type;
            zooming = true;
        }

        public void ReleaseZoom()
        {
            zooming = false;
        }

        public float distance
        {
            get { return type == ZoomType.ePlayerCloseUp ? 2.5f : type == ZoomType.eGoal ? 4f : 6f; }
        }
    }

    public static readonly Vector3 OFFSET = new Vector3(0f, 6f, -9f);
    public const float SHAKE_TIME = 0.3f;
    public Transform m_trLook;
    public Zoom m_Zoom = new Zoom();
    public float m_moveSpeed = 8f;
    public float m_switchSpeed = 20f;
    public float m_CloseUpRestoreSpeed = 4f;
    public bool m_UseSwitchSpeed;
    public bool m_PositionImmediately;
    public bool m_Staying { get; private set; }
    public float shakeLeft { get; private set; }

    /// <summary>Where the camera goes to look at its target.</summary>
    public Vector3 desiredPosition
    {
        get
        {
            if (m_Zoom.zooming) return m_Zoom.target + OFFSET.normalized * m_Zoom.distance;
            return m_trLook != null ? m_trLook.position + OFFSET : OFFSET;
        }
    }

    /// <summary>Goes to its place: at once when asked to (or always placed immediately).</summary>
    public void Positioning(bool immediately)
    {
        if (!immediately && !m_PositionImmediately) return;
        transform.position = desiredPosition;
        Look();
        m_Staying = true;
    }

    public void Shake()
    {
        shakeLeft = SHAKE_TIME;
    }

    void LateUpdate()
    {
        Vector3 desired = desiredPosition;
        float speed = m_UseSwitchSpeed ? m_switchSpeed : m_moveSpeed;
        transform.position = m_PositionImmediately ? desired : Vector3.MoveTowards(transform.position, desired, speed * Time.deltaTime);
        m_Staying = (transform.position - desired).sqrMagnitude < 0.0001f;
        Look();
        if (shakeLeft <= 0f) return;
        shakeLeft -= Time.deltaTime;
        transform.position += Vector3.up * (shakeLeft > 0f ? 0.05f * Mathf.Sin(shakeLeft * 100f) : 0f);
    }

    private void Look()
    {
        if (m_Zoom.zooming) transform.LookAt(m_Zoom.target);
        else if (m_trLook != null) transform.LookAt(m_trLook);
    }
}

/// <summary>Moves its camera along a path of points over a time, looking at a point; then it has finished.</summary>
public class UCamCtrl_FollowPath : MonoBehaviour
{
    private Vector3[] m_path = new Vector3[0];
    private float m_time;
    private float m_elapsed;
    private Transform m_lookAt;
    public bool playing { get; private set; }
    public bool finished { get; private set; }

    public void Play(Vector3[] path, float time, Transform lookAt)
    {
        m_path = path;
        m_time = time;
        m_lookAt = lookAt;
        m_elapsed = 0f;
        playing = path.Length > 0;
        finished = !playing;
        enabled = true;
    }

    public void Stop()
    {
        playing = false;
    }

    void Update()
    {
        if (!playing) return;
        m_elapsed += Time.deltaTime;
        float at = m_time > 0f ? Mathf.Clamp01(m_elapsed / m_time) : 1f;
        float segment = at * (m_path.Length - 1);
        int i = Mathf.Min((int)segment, m_path.Length - 1);
        transform.position = i + 1 < m_path.Length ? Vector3.Lerp(m_path[i], m_path[i + 1], segment - i) : m_path[i];
        if (m_lookAt != null) transform.LookAt(m_lookAt);
        if (at < 1f) return;
        playing = false;
        finished = true;
    }
}

/// <summary>The ghost shot's camera: it follows a player for a time while the ghost plays.</summary>
public class UGhostCamCtrl : MonoBehaviour
{
    public Camera GhostShootCam;
    public GameObject TargetPlayer;
    public float timeLeft { get; private set; }

    public void GhostPlay(float time)
    {
        timeLeft = time;
        enabled = true;
        GhostShootCam.gameObject.SetActive(true);
    }

    public void GhostStop(float time)
    {
        timeLeft = Mathf.Min(timeLeft, time);
    }

    void Update()
    {
        if (timeLeft <= 0f) return;
        timeLeft -= Time.deltaTime;
        if (TargetPlayer != null) GhostShootCam.transform.LookAt(TargetPlayer.transform);
        if (timeLeft > 0f) return;
        GhostShootCam.gameObject.SetActive(false);
        enabled = false;
    }
}

/// <summary>Plays a skill's camera clip on the match camera.</summary>
public static class UCamCtrl_SkillAction
{
    public static void Play(Player player, string cameraAnimation, UCamCtrl_MatchNew cam)
    {
        if (cam == null) return;
        NGUITools.AddMissingComponent<Animation>(cam.gameObject).Play(cameraAnimation);
    }
}

/// <summary>
/// The camera of a match's ending: along the ending's path for the winners (or the losers, when
/// the user lost), looking at its point, over the ending's time.
/// </summary>
public class MatchResultCameraControl
{
    private readonly UCamCtrl_FollowPath m_follow;

    public MatchResultCameraControl(MatchView matchView, SceneView.Ending ending, bool isWin)
    {
        m_follow = matchView.m_camFollowPath;
        iTweenPath path = isWin ? ending.winPath : ending.losePath;
        matchView.m_cam.enabled = false;
        m_follow.Play(path != null ? path.nodes.ToArray() : new Vector3[0], ending.time, isWin ? ending.winLookAt : ending.loseLookAt);
    }

    public bool m_finished
    {
        get { return m_follow == null || m_follow.finished; }
    }
}
