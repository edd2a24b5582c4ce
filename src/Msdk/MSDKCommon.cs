namespace Msdk
{
    /**
     * @brief 登录后回调
     * @param ret 返回参数结构体 {@link LoginRet}
     */
    public delegate void LoginDelegate (LoginRet ret);

    /**
     * @brief 请求方式回调，用于binding和分享获取信息回调
     * @param ret {@link RelationRet}
     */
    public delegate void RelationDelegate (RelationRet ret);

    /**
     * @brief 分享回调
     * @param ret 返回参数结构体 {@link ShareRet}
     */
    public delegate void ShareDelegate (ShareRet ret);

    /**
     * @brief 反馈回调
     * @param flag 返回标志
     * @param desc 返回描述
     */
    public delegate void FeedbackDelegate (int flag, string desc);

    /**
     * @brief 附近的人回调
     * @param ret {@link RelationRet}
     */
    public delegate void NearbyDelegate (RelationRet ret);

    /**
     * @brief 拉起游戏请求
     * @param ret {@link WakeupRet}
     */
    public delegate void WakeupDelegate (WakeupRet ret);

    /**
     * @brief 实名认证回调
     * @param ret 返回参数结构体 {@link RealNameAuthRet}
     */
    public delegate void RealNameAuthDelegate (RealNameAuthRet ret);

    /**
     * @brief 定位回调
     * @param ret 返回参数结构体 {@link LocationRet}
     */
    public delegate void LocateDelegate (LocationRet ret);

    /**
     * @brief 高清下载应用回调
     * @param url 应用URL
     * @param state 是com.tencent.assistant.download.SimpleDownloadInfo.DownloadState中的取值，当state为DOWNLOAD_SUCC时表示已经下载成功
     * @param errorCode 如果state为DOWNLOAD_FAIL的时候，该值返回的是错误码
     * @param errorMsg 如果state为DOWNLOAD_FAIL的时候，该值返回的是错误详情
     */
    public delegate void DownloadYYBStateDelegate (string url, int state, int errorCode, string errorMsg);

    /**
     * @brief 高清下载应用进度回调
     * @param url 应用URL
     * @param receiveDataLen 已接收数据长度（字节）
     * @param totalDataLen 应用文件总长度（字节）
     */
    public delegate void DownloadYYBProgressDelegate (string url, long receiveDataLen, long totalDataLen);

    /**
     * @brief 加入微信群回调
     * @param ret 返回参数结构体 {@link GroupRet}
     */
    public delegate void JoinWXGroupDelegate (GroupRet ret);

    /**
     * @brief 解绑群回调
     * @param ret 返回参数结构体 {@link GroupRet}
     */
    public delegate void UnbindGroupDelegate (GroupRet ret);

    /**
     * @brief 广告回调
     * @param ret 返回参数结构体 {@link ADRet}
     */
    public delegate void ShowADDelegate (ADRet ret);

    /**
     * @brief 高清下载Sdcard应用回调
     * @param state 是com.tencent.assistant.download.SimpleDownloadInfo.DownloadState中的取值，当state为DOWNLOAD_SUCC时表示已经下载成功
     * @param errorCode 如果state为DOWNLOAD_FAIL的时候，该值返回的是错误码
     * @param errorMsg 如果state为DOWNLOAD_FAIL的时候，该值返回的是错误详情
     */
    public delegate void DownloadAppStateDelegate (int state, int errorCode, string errorMsg);

    /**
     * @brief 高清下载Sdcard应用进度回调
     * @param receiveDataLen 已接收数据长度（字节）
     * @param totalDataLen 应用文件总长度（字节）
     */
    public delegate void DownloadAppProgressDelegate (long receiveDataLen, long totalDataLen);

    /**
     * @brief 查询群信息回调
     * @param ret 返回参数结构体 {@link GroupRet}
     */
    public delegate void QueryGroupDelegate (GroupRet ret);
}
