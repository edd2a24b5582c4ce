namespace Msdk
{
    /**
     * @brief 支付结果回调
     * @param [in] ret 支付结果
     */
    public delegate void PayResult(string ret);
}
