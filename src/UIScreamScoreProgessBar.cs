/*
 * On enable, finds the player's current qualifying sub-grade, gets that sub-grade's star-adding
 * scream score from QualifyingNewerConfig, and sets the progress bar to the current scream score
 * over that maximum. An empty score makes the bar invisible.
 */
using UnityEngine;
using LuaInterface;
using telnorix.proto.config;

public class UIScreamScoreProgessBar : MonoBehaviour
{

    UIProgressBar _progressBar;

    void Awake()
    {
        _progressBar = transform.GetComponent<UIProgressBar>();
    }



    void OnEnable()
    {
        uint curtSocre = Singleton<MainPlayer>.Instance.QualifyingNewerScore;

        QualifyingNewerConfig config = Singleton<ConfigManager>.Instance.GetConfig<QualifyingNewerConfig>();
        //当前段位积分的配置
        telnorix.proto.config.QualifyingNewerConfig nrConfig = config.GetGrade(curtSocre);

        /// 当前小段位
        uint curtSubSec = nrConfig.sub_section;

        //获取当前小段位最大的加星分数
        uint maxScore = config.GetAddStarScreamScore(curtSubSec);

        uint crtScroe = Singleton<MainPlayer>.Instance.QualifyingNewerScreamScore;

        _UpdateProgesss(crtScroe,maxScore);
    }


    private void _UpdateProgesss(float curScore,float maxScore)
    {
        if (_progressBar != null)
        {
            // Alpha 0 hides the bar completely at zero instead of showing an empty track.
            if (curScore == 0)
            {
                _progressBar.alpha = 0;
            }
            else
            {
                _progressBar.alpha = 1;
            }

            // For example, 30 of 120 gives 0.25. A zero maximum would divide by zero here.
            _progressBar.value = curScore / maxScore;
        }
    }


}
