/*
 * The plain form of the match loading screen: a progress bar with its percentage label under the
 * background sprite.
 */
using UnityEngine;

public class UILoadingOld
{
    public UIProgressBar _loadingBar;
    public UILabel _barValue;

    public void Initialize(GameObject background)
    {
        _loadingBar = background.transform.FindChild("Bar").GetComponent<UIProgressBar>();
        _barValue = background.transform.FindChild("Bar/Num").GetComponent<UILabel>();
    }
}
