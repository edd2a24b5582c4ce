/*
 * Integer-backed enums for platform, share target, screen direction, ID type, log level and ad
 * type. A member without an explicit value takes the previous value plus one, so inserting or
 * reordering a member shifts every number after it.
 */
namespace Msdk
{
    /**
     * @brief 第三方平台(值为4时为大厅静默登录)
     */
    public enum ePlatform
    {
        /** 无 */
        ePlatform_None = 0,
        /** 微信 */
        ePlatform_Weixin = 1,
        /** QQ */
        ePlatform_QQ = 2,
        /** WTLogin */
        ePlatform_WTLogin = 3,
        /** 大厅*/
        ePlatform_QQHall = 4,
        /** 游客*/
        ePlatform_Guest = 5
    }

    /**
     * @brief 目标平台
     */
    public enum eQQScene
    {
        /** 不选择平台 */
        QQScene_None = 0,
        /** QQ空间 */
        QQScene_QZone = 1,
        /** QQ好友 */
        QQScene_Session = 2
    }

    /**
     * @brief 目标场景
     */
    public enum eWechatScene
    {
        /** 微信好友 */
        WechatScene_Session = 0,
        /** 朋友圈 */
        WechatScene_Timeline = 1
    }

    /**
     * @brief QQ数据通道API名字
     */
    public enum eApiName
    {
        /** 发送图片到QQ。 */
        eApiName_WGSendToQQWithPhoto = 0,
        /** 加入QQ群。 */
        eApiName_WGJoinQQGroup = 1,
        /** 添加游戏好友到QQ。 */
        eApiName_WGAddGameFriendToQQ = 2,
        /** 绑定QQ群 */
        eApiName_WGBindQQGroup = 3
    }

    /**
     * @brief QQ版本信息
     */
    public enum QQVersion
    {
        /** 未安装QQ */
        kQQUninstall = 0,
        /** 版本QQ3.0 */
        kQQVersion3_0 = 1,
        /** 版本QQ4.0 */
        kQQVersion4_0 = 2,
        /** 版本QQ4.2.1 */
        kQQVersion4_2_1 = 3,
        /** 版本QQ4.5 */
        kQQVersion4_5 = 4,
        /** 版本QQ4.6 */
        kQQVersion4_6 = 5,
        /** 版本QQ4.7 */
        kQQVersion4_7 = 6
    }

    /// <summary>
    /// SENSOR is set to 0 and the next two follow by increment, so PORTRAIT is 1 and LANDSCAPE is
    /// 2.
    /// </summary>
    public enum eMSDK_SCREENDIR
    {
        eMSDK_SCREENDIR_SENSOR = 0,
        eMSDK_SCREENDIR_PORTRAIT,
        eMSDK_SCREENDIR_LANDSCAPE
    }

    /// <summary>
    /// No explicit values: IDCards is 0 and PoliceCertificate is 4, so member order fixes the
    /// stored number.
    /// </summary>
    public enum eIDType
    {
        eIDType_IDCards,
        eIDType_HKMacaoPass,
        eIDType_HKMacaoTaiwanID,
        eIDType_Passport,
        eIDType_PoliceCertificate
    }

    /**
     * @brief bugly日志等级
     */
    public enum eBuglyLogLevel
    {
        /// <summary>
        /// Implicit values 0 to 5 in declaration order, with S at 0 and V at 5.
        /// </summary>
        eBuglyLogLevel_S,
        eBuglyLogLevel_E,
        eBuglyLogLevel_W,
        eBuglyLogLevel_I,
        eBuglyLogLevel_D,
        eBuglyLogLevel_V,
    }

    /// <summary>
    /// Starts at 1, so default(eADType) is 0, which matches neither member.
    /// </summary>
    public enum eADType
    {
        Type_Pause = 1,
        Type_Stop = 2
    }
}
