/*
 * Writes a prefix plus a whole-number percentage to one label and a tip to another, and destroys
 * its GameObject once told the download finished.
 */
using UnityEngine;

public class UIDownloadProgress : MonoBehaviour 
{

    [SerializeField]
    private UIProgressBar progress;
    [SerializeField]
    private UILabel upgradeInfo;
    [SerializeField]
    private UILabel upgradeTips;

    private string downloadTip;
    public void SetDownloadTip(string tip)
    {
        downloadTip = tip;
    }
    public void SetTips(string tip)
    {
        upgradeTips.text = tip;
    }

    public void DownloadProgress(long receiveDataLen,long totalDataLen)
    {
        // Integer division truncates: 512 of 2048 bytes gives 25, and a zero total shows 0.
        long percent = totalDataLen > 0 ? receiveDataLen * 100 / totalDataLen : 0;
        upgradeInfo.text = downloadTip + percent + "%";
    }

    public void DownloadState(bool finish,bool error, string info)
    {
        if(finish)
        {
            Destroy(this.gameObject);
        }
    }
}
