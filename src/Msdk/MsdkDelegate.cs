/*
 * Callback signatures for the Msdk bridge. Most result callbacks take one ret object. The update
 * check reports sizes, status, download URL and method. The crash-report callbacks return extra
 * bytes or text.
 */
namespace Msdk
{
    public delegate void ADBackPressedDelegate(ADRet ret);
    public delegate void BindGroupDelegate(GroupRet ret);
    public delegate void AddWXCardDelegate(CardRet ret);
    public delegate void CheckUpdateDelegate(long newApkSize, string newFeature,
         long patchSize, int status, string updateDownloadUrl, int updateMethod);
    public delegate byte[] CrashReportDataDelegate();
    public delegate string CrashReportMessageDelegate();
}
