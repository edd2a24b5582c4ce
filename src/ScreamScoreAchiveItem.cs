/*
 * One achievement row in the result screen, showing a title and a "+N" amount. The row stays
 * transparent until Play, which plays a sound, slides the row from x 0 to x 80 at its current
 * height and fades it in at the same time.
 */
using UnityEngine;
using System.Text;
using telnorix.proto.msg;
using telnorix.proto.config;

public class ScreamScoreAchiveItem : MonoBehaviour
{
    private UILabel scoreLabel;
    private UILabel scoreTitle;
    private TweenPosition tweenPos;
    private TweenAlpha tweenAlpha;
    
    private void Awake()
    {
        scoreLabel = transform.Find("Num").GetComponent<UILabel>();
        scoreTitle = transform.GetComponent<UILabel>();
        tweenPos = transform.GetComponent<TweenPosition>();
        tweenAlpha = transform.GetComponent<TweenAlpha>();
        // Starts invisible, so the row shows nothing until Play or SetAlpha.
        tweenAlpha.value = 0;        
    }

    void Start()
    {

    }

    void Update()
    {

    }

    /// <summary>
    /// For example, 15 becomes "+15".
    /// </summary>
    public void SetNum(uint num)
    {
        StringBuilder temp = new StringBuilder();
        temp.Append("+");
        temp.Append(num);
        scoreLabel.text = temp.ToString();
    }
    public void SetScoreLabel(string des)
    {
        scoreTitle.text = des;
    }

    public void SetAlpha(float alpha)
    {
        tweenAlpha.value = alpha;
    }


    public void Play()
    {
        AudioClip clip = AudioManager.Instance.GetClip("UI/screamTip", ResourceTag.GENERIC_UI);
        // A missing clip only skips the sound. The slide and fade still play.
        if (clip != null)
        {
            AudioManager.Instance.PlaySound(clip, (uint)ESoundType.E_SOUND_UI, false, 1, 1, false);
        }

        // The y position is kept and x is reset to 0, so each call to Play starts from the same
        // point.
        Vector3 fromPos = new Vector3(0, transform.localPosition.y, 0);
        Vector3 toPos = new Vector3(80, transform.localPosition.y, 0);
        transform.localPosition = fromPos;
        tweenPos.from = fromPos;
        tweenPos.to = toPos;
        tweenAlpha.value = 0;
        tweenAlpha.from = 0;
        tweenAlpha.to = 1;
        tweenPos.PlayForward();
        tweenAlpha.PlayForward();
    }
}
