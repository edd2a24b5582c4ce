namespace Msdk
{
    /**
     * @brief 创建微信群回调
     * @param ret 返回参数结构体 {@link GroupRet}
     */
    public delegate void CreateWXGroupDelegate (GroupRet ret);

    /**
     * @brief 查询QQ群Key回调
     * @param ret 返回参数结构体 {@link GroupRet}
     */
    public delegate void QueryQQGroupKeyDelegate (GroupRet ret);
}
