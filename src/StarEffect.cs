/*
 * Drives one star's effects. Awake looks up the child particle systems, the position tween and the
 * animation, then stops them so nothing plays on spawn. ShowUpGrade moves the star toward (0, 240,
 * 0) with a tail trail, and when the tween finishes its callback runs PlayExplode, which stops the
 * trail and starts the burst. GetNewStar lights the star and plays the gain animation with
 * particles, while LostStar clears the lit flag and plays the loss animation. Each of the three
 * plays its own battle sound, and isHas records whether the star is lit.
 */
using UnityEngine;

/// <summary>
/// 星星特效
/// </summary>
public class StarEffect : MonoBehaviour
{
    //爆炸
    private ParticleSystem explodeParticleS;
    //尾部特效
    private ParticleSystem tailParticles;
    //加星效果
    private ParticleSystem getParticles;
    //加星效果1
    private ParticleSystem get1Particles;
    // 位移动画
    private TweenPosition tweenPos;

    private Animation anim;
    //点亮的星星
    private GameObject fullStar;
    private GameObject fullAddStar;

    private bool _isHas;
    //星星当前状态（是否亮）
    public bool isHas { get { return _isHas; } private set { _isHas = value; } }


    private void Awake()
    {
        explodeParticleS = transform.Find("xingxing_baokai").GetComponent<ParticleSystem>();
        tailParticles = transform.Find("ui_shengxing/xingxinglz").GetComponent<ParticleSystem>();
        getParticles = transform.Find("ui_shengxing/baofa_lizi").GetComponent<ParticleSystem>();
        get1Particles = transform.Find("ui_shengxing/baofa_lizi").GetComponent<ParticleSystem>();
        explodeParticleS.Stop(); 
        tailParticles.Stop();
        getParticles.Stop();
        get1Particles.Stop();
        tweenPos = GetComponent<TweenPosition>();
        // PlayExplode is registered on the tween's finish, so the burst follows the end of the
        // forward move.
        EventDelegate eventDelegate = new EventDelegate(PlayExplode);
        tweenPos.onFinished.Add(eventDelegate);
        tweenPos.from = transform.localPosition;
        tweenPos.to = new Vector3(0, 240, 0);

        // Disabling the tween stops it from running on its own; it moves only once ShowUpGrade
        // calls PlayForward.
        tweenPos.enabled = false;

        anim = transform.Find("ui_shengxing").GetComponent<Animation>();
        anim.Stop();

        fullStar = transform.Find("ui_shengxing/xingxing").gameObject;
        fullAddStar = transform.Find("ui_shengxing/xingxing_add").gameObject;
    }

    void Start()
    {
        // from is read again here so the tween starts from the position the star holds when Start
        // runs, including any move made after Awake.
        tweenPos.from = transform.localPosition;
    }


    void Update()
    {

    }
    /// <summary>
    /// 升级
    /// </summary>
    public void ShowUpGrade()
    {
        Debug.LogFormat("播放升级动画");
        if (tweenPos != null)
            tweenPos.PlayForward();

        if (tailParticles != null)
            tailParticles.Play();
        //音效

        AudioClip clip = AudioManager.Instance.GetClip("UI/moveStar", ResourceTag.Battle);
        // A missing clip only skips the sound; the motion and trail still play.
        if (clip != null)
        {
            AudioManager.Instance.PlaySound(clip);
        }
    }

    private void PlayExplode()
    {
        if (tailParticles != null)
            tailParticles.Stop();

        if (tailParticles != null)
            explodeParticleS.Play();
    }
    /// <summary>
    /// 获得星星
    /// </summary>
    public void GetNewStar()
    {
        Debug.LogFormat("播放加星动画");
        // Without the animation the method returns early, so no particles or sound play either.
        if (anim == null)
        {
            Debug.LogErrorFormat("获取星星特效不存在,请检查ui_xingxing上的动画资源");
            return;
        }
        // Lights the star and sets isHas to true before the gain animation starts.
        ShowDefaultStatus(true);
        anim.Play("getxing");
        getParticles.Play();
        get1Particles.Play();
        //音效
        AudioClip clip = AudioManager.Instance.GetClip("UI/getStar", ResourceTag.Battle);
        if (clip != null)
        {
            AudioManager.Instance.PlaySound(clip);
        }
    }

    /// <summary>
    /// Sets the lit state at once, with no animation, particles or sound.
    /// </summary>
    public void ShowDefaultStatus(bool isLight)
    {
        fullStar.SetActive(isLight);
        isHas = isLight;
    }

    /// <summary>
    /// 失去星星
    /// </summary>
    public void LostStar()
    {
        Debug.LogFormat("播放消星动画");
        if (anim == null)
        {
            Debug.LogErrorFormat("获取星星特效不存在,请检查ui_xingxing上的动画资源");
            return;
        }
        // Only the flag is cleared here; unlike ShowDefaultStatus(false), fullStar is not
        // deactivated.
        isHas = false;
        anim.Play("lostxing");
        //音效
        AudioClip clip = AudioManager.Instance.GetClip("UI/lostStar", ResourceTag.Battle);
        if (clip != null)
        {
            AudioManager.Instance.PlaySound(clip);
        }
    }

}
